/*
 * Maps one row of a joined result set to a SecaoProdutoAplicacaoControlador. The product
 * application part is handed to the injected ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter,
 * which reads the same reader row. This adapter then adds the section id, read under the alias for
 * the product_application_section and controller pair.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    internal sealed class SecaoProdutoAplicacaoControladorDatabaseAdapter :
        DatabaseToObjectAdapter<SecaoProdutoAplicacaoControlador>
    {
        private readonly ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter produtoAplicacaoAdapter;

        private static readonly string TableAlias = TableAliasing.GetTableAlias(
            "product_application_section",
            "controller");

        public SecaoProdutoAplicacaoControladorDatabaseAdapter(
            ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter produtoAplicacaoAdapter)
        {
            this.produtoAplicacaoAdapter = produtoAplicacaoAdapter;
        }

        public SecaoProdutoAplicacaoControlador FromDataReader(MappedDbDataReader reader)
        {
            // The nested adapter reads the current row first. Both reads come from that one row,
            // so the query has to select the nested adapter's columns alongside
            // idproductapplicationsection.
            return new SecaoProdutoAplicacaoControlador(
                produtoAplicacaoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idproductapplicationsection"));
        }
    }
}
