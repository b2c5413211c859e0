/*
 * Builds the section part of a sensor section record from a joined row. The injected
 * product-application adapter reads its columns from the same reader first. The section id is then
 * read under the alias for product_application_section as joined from
 * application_product_section_sensor.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class SecaoProdutoAplicacaoSensorSecaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<SecaoProdutoAplicacaoSensorSecaoProdutoAplicacao>
    {
        /// <summary>
        /// Each read in FromDataReader is qualified by this alias, so the query has to name the
        /// section columns the same way.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("product_application_section", "application_product_section_sensor");

        private readonly ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter produtoAplicacaoAdapter;

        public SecaoProdutoAplicacaoSensorSecaoProdutoAplicacaoDatabaseAdapter(ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter produtoAplicacaoAdapter)
        {
            this.produtoAplicacaoAdapter = produtoAplicacaoAdapter;
        }

        public SecaoProdutoAplicacaoSensorSecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            return new SecaoProdutoAplicacaoSensorSecaoProdutoAplicacao
            (
                produtoAplicacaoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idproductapplicationsection")
            );
        }
    }
}
