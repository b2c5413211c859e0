/*
 * Maps the operation side of an implement-operation row, reading its id and name under the alias
 * of operation as joined from implement_operation. It adds the activity that
 * AtividadeOperacaoDatabaseAdapter reads from the same reader.
 */
using System.Text;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class OperacaoImplementoOperacaoDatabaseAdapter : DatabaseToObjectAdapter<OperacaoImplementoOperacao>
    {
        /// <summary>
        /// Computed once per type; the alias keeps the operation's name apart from the implement's
        /// name in the same joined row.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("operation", "implement_operation");
        private readonly AtividadeOperacaoDatabaseAdapter atividadeAdapter;

        public OperacaoImplementoOperacaoDatabaseAdapter(AtividadeOperacaoDatabaseAdapter atividadeAdapter)
        {
            this.atividadeAdapter = atividadeAdapter;
        }

        public OperacaoImplementoOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new OperacaoImplementoOperacao(
                atividadeAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idoperation"),
                reader.GetString(TableAlias, "name")
            );
        }
    }
}
