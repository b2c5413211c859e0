/*
 * Maps a joined row to a ProdutoAplicacaoSecaoProdutoAplicacao. It delegates part of the mapping
 * to the injected configuration adapter and reads the product application key under a table alias.
 * Both reads use the same current row of the reader.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao
{
    internal sealed class ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter
        : DatabaseToObjectAdapter<ProdutoAplicacaoSecaoProdutoAplicacao>
    {
        /// <summary>
        /// The alias is derived from the two table names and computed once per type, because the
        /// field is static. Every instance reads columns under this same alias.
        /// </summary>
        private static readonly string TableAlias =
            TableAliasing.GetTableAlias("product_application", "product_application_section");

        private readonly ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter configuracaoAdapter;

        public ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter(
            ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter configuracaoAdapter)
        {
            this.configuracaoAdapter = configuracaoAdapter;
        }

        public ProdutoAplicacaoSecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            // The configuration adapter is called first, as C# evaluates arguments left to right.
            // It reads from the same row. The idproductapplication value is then read qualified by
            // TableAlias and not by the bare column name.
            return new ProdutoAplicacaoSecaoProdutoAplicacao(configuracaoAdapter.FromDataReader(reader),
                                                             reader.GetInt32(TableAlias, "idproductapplication"));
        }
    }
}
