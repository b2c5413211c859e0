/*
 * Builds an AtividadeContratoTatico from one joined row. The activity type comes from the injected
 * type adapter, which reads the same reader. The activity id and name are read under the alias for
 * "activity" joined from "tacticalcontract", so the query must select all these columns in one
 * row.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class AtividadeContratoTaticoDatabaseAdapter : DatabaseToObjectAdapter<AtividadeContratoTatico>
    {
        /// <summary>
        /// Static, so the alias is computed once for the type and shared by every read.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("activity",
                                                                                "tacticalcontract");

        private readonly TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter;

        public AtividadeContratoTaticoDatabaseAdapter(TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter)
        {
            this.tipoAtividadeAdapter = tipoAtividadeAdapter;
        }

        public AtividadeContratoTatico FromDataReader(MappedDbDataReader reader)
        {
            return new AtividadeContratoTatico(
                tipoAtividadeAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, 
                                "idactivity"),
                    reader.GetString(TableAlias, "name")
                );
        }
    }
}
