/*
 * Builds a ConfiguracaoOperacaoProdutoAplicacao from one row of a mapped data reader. The injected
 * operation adapter first reads its part of the row, and then the configuration id is read from
 * the aliased joined table.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    internal sealed class ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<ConfiguracaoOperacaoProdutoAplicacao>
    {
        /// <summary>
        /// Alias for product_application as joined from operation_configuration. The
        /// idoperationconfiguration column is read under this alias instead of by its bare column
        /// name.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("operation_configuration", "product_application");

        private readonly OperacaoConfiguracaoOperacaoDatabaseAdapter operacaoAdapter;

        public ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter(OperacaoConfiguracaoOperacaoDatabaseAdapter operacaoAdapter)
        {
            this.operacaoAdapter = operacaoAdapter;
        }

        public ConfiguracaoOperacaoProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            return new ConfiguracaoOperacaoProdutoAplicacao(operacaoAdapter.FromDataReader(reader), reader.GetInt32(TableAlias, "idoperationconfiguration"));
        }
    }
}
