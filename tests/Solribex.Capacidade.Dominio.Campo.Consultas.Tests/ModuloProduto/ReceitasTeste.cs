/*
 * Seeds two recipes, a category, a product type and a product, then puts one recipe item and the
 * mission, operation and operational-contract links all on recipe 2 before checking the recipe
 * queries. A recipe carries a list of items. For that reason the test compares identity and name
 * as a tuple and checks the items as a sequence, both for the single lookup and for the full list.
 */
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloProduto
{
    public sealed class ReceitasTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("recipe", new { idrecipe = 1, name = "Dessecação" });
            Inserir("recipe", new { idrecipe = 2, name = "Pós-emergente" });
            Inserir("productcategory", new { idproductcategory = 3, name = "Herbicidas" });
            Inserir("producttype", new { idproducttype = 4, idproductcategory = 3, name = "Sistêmico" });
            Inserir("product", new { idproduct = 5, idproducttype = 4, name = "Glifosato" });
            // Only recipe 2 gets an item. Recipe 1 has none and must come back with an empty,
            // non-null item list.
            Inserir("itemrecipe", new { idrecipe = 2, idproduct = 5, concentration = 2.5f });
            Inserir("recipe_mission", new { idrecipe = 2, idorderservice = 1, idoperation = 1, idfield = 1 });
            // Two operation links on recipe 2 give the 2 in its reference sum.
            Inserir("recipe_operation", new { idrecipe = 2, idoperation = 1 });
            Inserir("recipe_operation", new { idrecipe = 2, idoperation = 2 });
            Inserir("recipe_operationalcontract", new { idrecipe = 2, idorderservice = 1, idoperation = 1 });
            // The expected item nests product 5, type 4 and category 3 with concentration 2.5f.
            // Float stores 2.5 exactly, so exact equality holds.
            var itens = new[]
            {
                new ItemReceitaReceita(new ProdutoItemReceitaReceita(new TipoProdutoProduto(new CategoriaProdutoTipoProduto(3, "Herbicidas"), 4, "Sistêmico"), 5, "Glifosato"), 2.5f),
            };

            var receita = await Enviar(new ObterReceita { Identidade = 2 });
            var todas = (await Enviar(new ObterTodasReceitas { NumeroPagina = 1, TamanhoPagina = 10 })).Itens;

            Assert.Equal(2, await Enviar(new ContarNumeroReceitas()));
            // Identity and name are compared as a tuple, and the items are checked separately on
            // the next line.
            Assert.Equal((2, "Pós-emergente"), (receita.Identidade, receita.Nome));
            Assert.Equal(itens, receita.Itens);
            // For recipe 2: identity 2, then counts from its link tables. The 2 can only be the
            // two recipe_operation rows, and every other table seeded here holds one row for
            // recipe 2.
            Assert.Equal(new SomaReferenciasReceita(2, 1, 2, 1), await Enviar(new ObterSomaReferenciasReceita { Identidade = 2 }));
            // Recipes come back in identity order.
            Assert.Equal(new (int, string?)[] { (1, "Dessecação"), (2, "Pós-emergente") }, todas.Select(r => (r.Identidade, r.Nome)));
            // The null-forgiving operator only silences the nullable warning. A null list would
            // make Assert.Empty throw.
            Assert.Empty(todas[0].Itens!);
            Assert.Equal(itens, todas[1].Itens);
            Assert.Equal(
                new[] { new NomeReceita(1, "Dessecação"), new NomeReceita(2, "Pós-emergente") },
                (await Enviar(new ObterTodosNomesReceitas { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
