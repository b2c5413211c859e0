/*
 * Maps the implement side of an implement-operation row, reading its id and name under the alias
 * of implement as joined from implement_operation. It hands the same reader to the implement type
 * adapter for the type part.
 */
using System.Text;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Implementos;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class ImplementoImplementoOperacaoDatabaseAdapter : DatabaseToObjectAdapter<ImplementoImplementoOperacao>
    {
        /// <summary>
        /// Computed once per type so that the implement's name column stays apart from the
        /// operation's name and the type's name in the same joined row.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("implement", "implement_operation");

        private readonly TipoImplementoImplementoDatabaseAdapter tipoImplementoAdapter;

        public ImplementoImplementoOperacaoDatabaseAdapter(TipoImplementoImplementoDatabaseAdapter tipoImplementoAdapter)
        {
            this.tipoImplementoAdapter = tipoImplementoAdapter;
        }

        public ImplementoImplementoOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new ImplementoImplementoOperacao(
                tipoImplementoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idimplement"),
                reader.GetString(TableAlias, "name")
            );
        }
    }
}
