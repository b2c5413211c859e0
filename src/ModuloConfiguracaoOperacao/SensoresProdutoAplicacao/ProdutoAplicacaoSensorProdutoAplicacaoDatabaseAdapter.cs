/*
 * Reads the product application part of a SensorProdutoAplicacao from a joined row: the operation
 * configuration comes from ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter reading the same
 * row, and the product application id from an alias-qualified column.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class ProdutoAplicacaoSensorProdutoAplicacaoDatabaseAdapter :
        DatabaseToObjectAdapter<ProdutoAplicacaoSensorProdutoAplicacao>
    {
        /// <summary>
        /// Alias of product_application as joined under application_product_sensor, so
        /// idproductapplication is taken from that table's copy of the column.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("product_application", "application_product_sensor");
        private readonly ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter configuracaoOperacaoAdapter;

        public ProdutoAplicacaoSensorProdutoAplicacaoDatabaseAdapter(
            ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter configuracaoOperacaoAdapter) =>
            this.configuracaoOperacaoAdapter = configuracaoOperacaoAdapter;

        /// <summary>
        /// Both parts come from the current row; nothing advances the reader here.
        /// </summary>
        public ProdutoAplicacaoSensorProdutoAplicacao FromDataReader(MappedDbDataReader reader) =>
            new ProdutoAplicacaoSensorProdutoAplicacao(this.configuracaoOperacaoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idproductapplication"));
    }
}
