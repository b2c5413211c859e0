/*
 * Builds the operation part of an operation configuration from one row. The activity comes from
 * the injected activity adapter, and the operation id is read from the operation table under an
 * alias.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class OperacaoConfiguracaoOperacaoDatabaseAdapter :
        DatabaseToObjectAdapter<OperacaoConfiguracaoOperacao>
    {
        /// <summary>
        /// Computed once per type from the pair operation and operation_configuration, so the id is
        /// read from the operation table as joined from operation_configuration.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias(
            "operation",
            "operation_configuration");

        private readonly AtividadeOperacaoDatabaseAdapter atividadeAdapter;

        public OperacaoConfiguracaoOperacaoDatabaseAdapter(AtividadeOperacaoDatabaseAdapter atividadeAdapter)
        {
            this.atividadeAdapter = atividadeAdapter;
        }

        public OperacaoConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            // Argument order is activity first, then operation id.
            return new OperacaoConfiguracaoOperacao(
                atividadeAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idoperation"));
        }
    }
}
