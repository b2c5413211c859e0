/*
 * Maps the activity side of a fleet-activity row into AtividadeFrotaAtividade. The activity-type
 * part comes from the shared TipoAtividadeAtividadeDatabaseAdapter, while id and name are read
 * under the activity table's alias relative to fleet_activity. FrotaAtividadeDatabaseAdapter calls
 * this on the same row as the fleet adapter.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.FrotasAtividade
{
    internal sealed class AtividadeFrotaAtividadeDatabaseAdapter : DatabaseToObjectAdapter<AtividadeFrotaAtividade>
    {
        private readonly TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter;

        public AtividadeFrotaAtividadeDatabaseAdapter(TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter)
        {
            this.tipoAtividadeAdapter = tipoAtividadeAdapter;
        }

        /// <summary>
        /// Alias for activity as joined from fleet_activity; the fleet adapter reads its own "name"
        /// under a different alias, so the two name columns in one row stay apart.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias(
                                                                                "activity",
                                                                                "fleet_activity");

        public AtividadeFrotaAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new AtividadeFrotaAtividade(
                                               tipoAtividadeAdapter.FromDataReader(reader),
                                               reader.GetInt32(
                                                               TableAlias,
                                                               "idactivity"),
                                               reader.GetString(
                                                                TableAlias,
                                                                "name"));
        }
    }
}
