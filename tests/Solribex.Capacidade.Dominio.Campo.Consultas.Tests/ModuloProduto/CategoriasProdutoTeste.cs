/*
 * Seeds two product categories and two product types, both under category 2. It then checks the
 * category count, lookup, reference sum, and the paged full list and name list. Each list asks for
 * page 1 of size 10, so both rows fit on one page.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloProduto
{
    public sealed class CategoriasProdutoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("productcategory", new { idproductcategory = 1, name = "Herbicidas" });
            Inserir("productcategory", new { idproductcategory = 2, name = "Fungicidas" });
            // Both types point at category 2, leaving category 1 unreferenced.
            Inserir("producttype", new { idproducttype = 1, idproductcategory = 2, name = "Sistêmico" });
            Inserir("producttype", new { idproducttype = 2, idproductcategory = 2, name = "Protetor" });

            Assert.Equal(2, await Enviar(new ContarNumeroCategoriasProduto()));
            Assert.Equal(new CategoriaProduto(2, "Fungicidas"), await Enviar(new ObterCategoriaProduto { Identidade = 2 }));
            // For category 2: identity 2 and the two product types that reference it.
            Assert.Equal(new SomaReferenciasCategoriaProduto(2, 2), await Enviar(new ObterSomaReferenciasCategoriaProduto { Identidade = 2 }));
            // Herbicidas comes first although Fungicidas sorts earlier by name, because the list
            // follows identity.
            Assert.Equal(
                new[] { new CategoriaProduto(1, "Herbicidas"), new CategoriaProduto(2, "Fungicidas") },
                (await Enviar(new ObterTodasCategoriasProduto { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            Assert.Equal(
                new[] { new NomeCategoriaProduto(1, "Herbicidas"), new NomeCategoriaProduto(2, "Fungicidas") },
                (await Enviar(new ObterTodosNomesCategoriasProduto { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
