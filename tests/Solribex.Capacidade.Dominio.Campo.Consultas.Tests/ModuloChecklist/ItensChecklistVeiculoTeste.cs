/*
 * Seeds two vehicle checklists and two items under different checklists, then checks the
 * vehicle-checklist-item queries, including the page filtered by parent checklist. Each expected
 * item embeds its parent checklist's identity and name, so the lookup also verifies the join to
 * the checklist row.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloChecklist
{
    public sealed class ItensChecklistVeiculoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("vehiclechecklist", new { idvehiclechecklist = 1, name = "Diario" });
            Inserir("vehiclechecklist", new { idvehiclechecklist = 2, name = "Semanal" });
            Inserir("vehiclechecklistitem", new { idvehiclechecklistitem = 1, idvehiclechecklist = 2, name = "Pneus" });
            Inserir("vehiclechecklistitem", new { idvehiclechecklistitem = 2, idvehiclechecklist = 1, name = "Freios" });
            var pneus = new ItemChecklistVeiculo(1, new ChecklistVeiculoItemChecklistVeiculo(2, "Semanal"), "Pneus");
            var freios = new ItemChecklistVeiculo(2, new ChecklistVeiculoItemChecklistVeiculo(1, "Diario"), "Freios");
            // Filtering on checklist 1 must return only Freios, item 2, even though item 1 was
            // inserted first. This shows the filter keys on the parent identity, not on position.
            var pagina = new ObterTodosItensChecklistVeiculoPorChecklistVeiculo { IdentidadeChecklistVeiculo = 1, NumeroPagina = 1, TamanhoPagina = 10 };

            Assert.Equal(2, await Enviar(new ContarNumeroItensChecklistVeiculo()));
            Assert.Equal(pneus, await Enviar(new ObterItemChecklistVeiculo { Identidade = 1 }));
            // The tally carries only the item identity, since nothing referencing items is seeded.
            Assert.Equal(new SomaReferenciasItemChecklistVeiculo(1), await Enviar(new ObterSomaReferenciasItemChecklistVeiculo { Identidade = 1 }));
            // The unfiltered page keeps identity order, Pneus then Freios, whichever checklist
            // each belongs to.
            Assert.Equal(new[] { pneus, freios }, (await Enviar(new ObterTodosItensChecklistVeiculo { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            Assert.Equal(new[] { freios }, (await Enviar(pagina)).Itens);
            Assert.Equal(
                new[] { new NomeItemChecklistVeiculo(1, "Pneus"), new NomeItemChecklistVeiculo(2, "Freios") },
                (await Enviar(new ObterTodosNomesItensChecklistVeiculo { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
