/*
 * Seeds one category, two product types under it, two products and one recipe item. It then checks
 * the product count, lookup, reference sum, paged full list, name list and the list filtered by
 * product type. Each expected product nests its type, which nests the shared category.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloProduto
{
    public sealed class ProdutosTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("productcategory", new { idproductcategory = 3, name = "Herbicidas" });
            Inserir("producttype", new { idproducttype = 1, idproductcategory = 3, name = "Sistêmico" });
            Inserir("producttype", new { idproducttype = 2, idproductcategory = 3, name = "Contato" });
            // Product 1 points at type 2 and product 2 at type 1. A query that joined on product
            // identity instead of the type column would give the wrong type names.
            Inserir("product", new { idproduct = 1, idproducttype = 2, name = "Paraquate", unit = "L" });
            Inserir("product", new { idproduct = 2, idproducttype = 1, name = "Glifosato", unit = "kg" });
            // The one recipe item uses product 2, giving it the 1 in its reference sum. Product 1
            // has none.
            Inserir("itemrecipe", new { idrecipe = 1, idproduct = 2, concentration = 0.5f });
            // Both products sit under category 3, so one expected category value serves both.
            var categoria = new CategoriaProdutoTipoProduto(3, "Herbicidas");
            var paraquate = new Produto(new TipoProdutoProduto(categoria, 2, "Contato"), 1, "Paraquate", "L");
            var glifosato = new Produto(new TipoProdutoProduto(categoria, 1, "Sistêmico"), 2, "Glifosato", "kg");

            Assert.Equal(2, await Enviar(new ContarNumeroProdutos()));
            Assert.Equal(glifosato, await Enviar(new ObterProduto { Identidade = 2 }));
            Assert.Equal(new SomaReferenciasProduto(2, 1), await Enviar(new ObterSomaReferenciasProduto { Identidade = 2 }));
            // Paraquate precedes Glifosato: the order follows identity, not name.
            Assert.Equal(new[] { paraquate, glifosato }, (await Enviar(new ObterTodosProdutos { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            Assert.Equal(
                new[] { new NomeProduto(1, "Paraquate"), new NomeProduto(2, "Glifosato") },
                (await Enviar(new ObterTodosNomesProdutos { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            // Type 1 holds only product 2.
            Assert.Equal(
                new[] { glifosato },
                (await Enviar(new ObterTodosProdutosPorTipoProduto { IdentidadeTipoProduto = 1, NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
