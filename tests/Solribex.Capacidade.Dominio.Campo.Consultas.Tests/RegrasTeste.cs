/*
 * Checks shared query behaviour, each rule on one query group. A missing identity gives null, and
 * paging is one-based and ordered by identity. Filtering by a parent keeps only that parent's
 * rows, and an unset optional parent gives null. Reference counts include only matching rows and
 * can be zero, and each recipe carries only its own items. Every test seeds just its rows with
 * Inserir and reads through Enviar.
 */
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests
{
    /// <summary>The rules that every query group rests on, each shown on one group.</summary>
    public sealed class RegrasTeste : ConsultaTeste
    {
        [Fact]
        public async Task UmaIdentidadeQueNaoExisteDaNulo()
        {
            // Only fleet 1 is seeded, so identity 2 has no row.
            Inserir("fleet", new { idfleet = 1, name = "Frota 1" });

            Assert.Null(await Enviar(new ObterFrota { Identidade = 2 }));
            // The reference sum for a missing identity is null, not a sum of zeros.
            Assert.Null(await Enviar(new ObterSomaReferenciasFrota { Identidade = 2 }));
        }

        [Fact]
        public async Task UmaPaginaTemOTamanhoPedidoNaOrdemDaIdentidade()
        {
            // Rows go in out of order, so results in 1 to 5 order can only come from sorting on
            // identity, not from insertion order.
            foreach (int identidade in new[] { 5, 3, 1, 4, 2 })
            {
                Inserir("fleet", new { idfleet = identidade, name = "Frota " + identidade });
            }

            // Pages are one-based: page 1 of size 2 holds identities 1 and 2.
            var primeira = await Enviar(new ObterTodosNomesFrotas { NumeroPagina = 1, TamanhoPagina = 2 });
            // Page 3 skips (3 − 1) × 2 = 4 rows, which leaves only identity 5 of the five.
            var terceira = await Enviar(new ObterTodasFrotas { NumeroPagina = 3, TamanhoPagina = 2 });
            // Page 4 skips (4 − 1) × 2 = 6 rows when only 5 exist, so it must come back empty
            // rather than fail.
            var depoisDoFim = await Enviar(new ObterTodasFrotas { NumeroPagina = 4, TamanhoPagina = 2 });

            Assert.Equal(new[] { new NomeFrota(1, "Frota 1"), new NomeFrota(2, "Frota 2") }, primeira.Itens);
            Assert.Equal(new[] { 5 }, terceira.Itens.Select(frota => frota.Identidade));
            Assert.Empty(depoisDoFim.Itens);
        }

        [Fact]
        public async Task OFiltroPeloPaiGuardaSoAsLinhasDessePai()
        {
            Inserir("vehiclechecklist", new { idvehiclechecklist = 1, name = "Checklist 1" });
            Inserir("vehiclechecklist", new { idvehiclechecklist = 2, name = "Checklist 2" });
            // Checklist 2 owns items 1 and 3, with item 2 of checklist 1 between them.
            Inserir("vehiclechecklistitem", new { idvehiclechecklistitem = 1, idvehiclechecklist = 2, name = "Pneus" });
            Inserir("vehiclechecklistitem", new { idvehiclechecklistitem = 2, idvehiclechecklist = 1, name = "Freios" });
            Inserir("vehiclechecklistitem", new { idvehiclechecklistitem = 3, idvehiclechecklist = 2, name = "Luzes" });

            var itens = await Enviar(new ObterTodosItensChecklistVeiculoPorChecklistVeiculo
            {
                IdentidadeChecklistVeiculo = 2, NumeroPagina = 1, TamanhoPagina = 10,
            });

            // Pneus before Luzes follows item identity, 1 then 3.
            Assert.Equal(new[] { "Pneus", "Luzes" }, itens.Itens.Select(item => item.Nome));
            // Each item also carries its parent's name, so the parent is joined in, not just
            // filtered on.
            Assert.All(itens.Itens, item => Assert.Equal("Checklist 2", item.ChecklistVeiculo.Nome));
        }

        [Fact]
        public async Task UmPaiOpcionalVazioVoltaNulo()
        {
            Inserir("vehiclechecklist", new { idvehiclechecklist = 7, name = "Checklist 7" });
            // Fleet 1 leaves idvehiclechecklist unset.
            Inserir("fleet", new { idfleet = 1, name = "Sem checklist" });
            Inserir("fleet", new { idfleet = 2, name = "Com checklist", idvehiclechecklist = 7 });

            var frotas = await Enviar(new ObterTodasFrotas { NumeroPagina = 1, TamanhoPagina = 10 });

            // The unset parent comes back as null, while the set one is filled.
            Assert.Equal(
                new[] { new Frota(1, "Sem checklist", null), new Frota(2, "Com checklist", new ChecklistVeiculoFrota(7, "Checklist 7")) },
                frotas.Itens);
        }

        [Fact]
        public async Task ASomaDeReferenciasContaSoAsLinhasQueReferenciamAPedida()
        {
            Inserir("fleet", new { idfleet = 1, name = "Frota 1" });
            Inserir("fleet", new { idfleet = 2, name = "Frota 2" });
            Inserir("vehicle", new { idvehicle = 1, name = "Trator", idcompany = 1, idfleet = 1 });
            Inserir("vehicle", new { idvehicle = 2, name = "Colhedora", idcompany = 1, idfleet = 2 });
            // Vehicles 1 and 3 are on fleet 1 and vehicle 2 is on fleet 2.
            Inserir("vehicle", new { idvehicle = 3, name = "Pulverizador", idcompany = 1, idfleet = 1 });

            // Traced: identity 1, zero fleet_activity rows (none seeded, so 0 rather than null),
            // then two vehicles.
            Assert.Equal(new SomaReferenciasFrota(1, 0, 2), await Enviar(new ObterSomaReferenciasFrota { Identidade = 1 }));
        }

        [Fact]
        public async Task UmaReceitaVoltaSoComOsSeusItens()
        {
            Inserir("recipe", new { idrecipe = 1, name = "Receita 1" });
            Inserir("recipe", new { idrecipe = 2, name = "Receita 2" });
            Inserir("itemrecipe", new { idrecipe = 1, idproduct = 1, concentration = 0.5f });
            Inserir("itemrecipe", new { idrecipe = 2, idproduct = 2, concentration = 2f });
            // A recipe 2 row splits recipe 1's item rows, so the items must be grouped by
            // idrecipe, not by row order.
            Inserir("itemrecipe", new { idrecipe = 1, idproduct = 2, concentration = 1.5f });

            var primeira = await Enviar(new ObterReceita { Identidade = 1 });
            var segunda = await Enviar(new ObterReceita { Identidade = 2 });
            var todas = await Enviar(new ObterTodasReceitas { NumeroPagina = 1, TamanhoPagina = 10 });

            // 0.5, 1.5 and 2 are exact in float, so exact tuple equality holds.
            var daPrimeira = new[] { (1, 0.5f), (2, 1.5f) };
            var daSegunda = new[] { (2, 2f) };
            Assert.Equal(daPrimeira, primeira.Itens!.Select(item => (item.Produto.Identidade, item.Concentracao)));
            Assert.Equal(daSegunda, segunda.Itens!.Select(item => (item.Produto.Identidade, item.Concentracao)));
            // The full list must give each recipe the same items as its single lookup, with
            // recipes in identity order.
            Assert.Equal(
                new[] { daPrimeira, daSegunda },
                todas.Itens.Select(receita => receita.Itens!.Select(item => (item.Produto.Identidade, item.Concentracao)).ToArray()));
        }
    }
}
