/*
 * Builds an OperacaoReceitaOperacao from one joined row. It reads the operation id and name under
 * the alias for operation within recipe_operation, and lets the activity adapter, which in turn
 * calls its activity-type adapter, read its own part of the same row.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class OperacaoReceitaOperacaoDatabaseAdapter : DatabaseToObjectAdapter<OperacaoReceitaOperacao>
    {
        /// <summary>
        /// Computed once for the type and shared by both column reads below.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("operation", "recipe_operation");
        private readonly AtividadeOperacaoDatabaseAdapter atividadeAdapter;

        public OperacaoReceitaOperacaoDatabaseAdapter(AtividadeOperacaoDatabaseAdapter atividadeAdapter) =>
            this.atividadeAdapter = atividadeAdapter;

        public OperacaoReceitaOperacao FromDataReader(MappedDbDataReader reader) =>
            new OperacaoReceitaOperacao(
                atividadeAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idoperation"),
                reader.GetString(TableAlias, "name"));
    }
}
