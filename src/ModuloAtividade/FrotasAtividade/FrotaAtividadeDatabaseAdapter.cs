/*
 * Maps a joined fleet-activity row into FrotaAtividade and turns its composite identity into query
 * parameters. Reading is handed to the fleet and activity adapters, which both read from the same
 * current row under different table aliases. The query must therefore join fleet and activity onto
 * fleet_activity.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.FrotasAtividade
{
    internal sealed class FrotaAtividadeDatabaseAdapter : DatabaseToObjectAdapter<FrotaAtividade>,
            ObjectToDatabaseAdapter<IdentidadeFrotaAtividade>
    {
        private readonly AtividadeFrotaAtividadeDatabaseAdapter atividadeAdapter;
        private readonly FrotaFrotaAtividadeDatabaseAdapter frotaAdapter;

        public FrotaAtividadeDatabaseAdapter(
                AtividadeFrotaAtividadeDatabaseAdapter atividadeAdapter,
                FrotaFrotaAtividadeDatabaseAdapter frotaAdapter)
        {
            this.atividadeAdapter = atividadeAdapter;
            this.frotaAdapter = frotaAdapter;
        }

        public FrotaAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new FrotaAtividade(
                                      frotaAdapter.FromDataReader(reader),
                                      atividadeAdapter.FromDataReader(reader));
        }

        /// <summary>
        /// Both key parts are yielded lazily, fleet first, binding to fleet_activity.idfleet and
        /// fleet_activity.idactivity.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeFrotaAtividade value)
        {
            yield return new DbParameterDefinition("fleet_activity", "idfleet", value.Frota);
            yield return new DbParameterDefinition("fleet_activity", "idactivity", value.Atividade);
        }
    }
}
