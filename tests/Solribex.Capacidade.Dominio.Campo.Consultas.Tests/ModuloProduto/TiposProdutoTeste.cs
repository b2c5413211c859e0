/*
 * Seeds two product categories, two product types crossed to them and one product. It then checks
 * the product-type count, lookup, reference sum, paged full list, name list and the list filtered
 * by category. Each expected type nests its category, so a wrong join shows up as a wrong category
 * name.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloProduto
{
    public sealed class TiposProdutoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("productcategory", new { idproductcategory = 1, name = "Herbicidas" });
            Inserir("productcategory", new { idproductcategory = 2, name = "Fungicidas" });
            // Type 1 sits under category 2 and type 2 under category 1, so no type's identity
            // equals its category's.
            Inserir("producttype", new { idproducttype = 1, idproductcategory = 2, name = "Sistêmico" });
            Inserir("producttype", new { idproducttype = 2, idproductcategory = 1, name = "Contato" });
            // One product on type 1 gives it the 1 in its reference sum.
            Inserir("product", new { idproduct = 1, idproducttype = 1, name = "Azoxistrobina" });
            var sistemico = new TipoProduto(new CategoriaProdutoTipoProduto(2, "Fungicidas"), 1, "Sistêmico");
            var contato = new TipoProduto(new CategoriaProdutoTipoProduto(1, "Herbicidas"), 2, "Contato");

            Assert.Equal(2, await Enviar(new ContarNumeroTiposProduto()));
            Assert.Equal(contato, await Enviar(new ObterTipoProduto { Identidade = 2 }));
            Assert.Equal(new SomaReferenciasTipoProduto(1, 1), await Enviar(new ObterSomaReferenciasTipoProduto { Identidade = 1 }));
            // Ordered by type identity: sistemico (1) before contato (2), even though their
            // categories run 2 then 1.
            Assert.Equal(new[] { sistemico, contato }, (await Enviar(new ObterTodosTiposProduto { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            Assert.Equal(
                new[] { new NomeTipoProduto(1, "Sistêmico"), new NomeTipoProduto(2, "Contato") },
                (await Enviar(new ObterTodosNomesTiposProduto { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            // Category 2 holds only type 1.
            Assert.Equal(
                new[] { sistemico },
                (await Enviar(new ObterTodosTiposProdutoPorCategoriaProduto { IdentidadeCategoriaProduto = 2, NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
