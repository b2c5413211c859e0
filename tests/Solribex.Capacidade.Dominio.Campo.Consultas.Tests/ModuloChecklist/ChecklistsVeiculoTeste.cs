/*
 * Seeds two vehicle checklists, a fleet tied to checklist 2 and two items under checklist 2. It
 * then checks the vehicle-checklist count, lookup, reference tally and both paged lists. As in the
 * implement checklist test, the count is compared against an int.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloChecklist
{
    public sealed class ChecklistsVeiculoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            // Checklist 1 gets no fleet or item referencing it, so only checklist 2 exercises the
            // tally.
            Inserir("vehiclechecklist", new { idvehiclechecklist = 1, name = "Diario" });
            Inserir("vehiclechecklist", new { idvehiclechecklist = 2, name = "Semanal" });
            Inserir("fleet", new { idfleet = 1, name = "Tratores", idvehiclechecklist = 2 });
            Inserir("vehiclechecklistitem", new { idvehiclechecklistitem = 1, idvehiclechecklist = 2, name = "Pneus" });
            Inserir("vehiclechecklistitem", new { idvehiclechecklistitem = 2, idvehiclechecklist = 2, name = "Freios" });

            Assert.Equal(2, await Enviar(new ContarNumeroChecklistsVeiculo()));
            Assert.Equal(new ChecklistVeiculo(2, "Semanal"), await Enviar(new ObterChecklistVeiculo { Identidade = 2 }));
            // The tally for checklist 2 is identity 2, then 1 fleet row, then 2 item rows. This
            // order differs from the implement checklist tally, where items come before implement
            // types.
            Assert.Equal(new SomaReferenciasChecklistVeiculo(2, 1, 2), await Enviar(new ObterSomaReferenciasChecklistVeiculo { Identidade = 2 }));
            Assert.Equal(
                new[] { new ChecklistVeiculo(1, "Diario"), new ChecklistVeiculo(2, "Semanal") },
                (await Enviar(new ObterTodosChecklistsVeiculo { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            Assert.Equal(
                new[] { new NomeChecklistVeiculo(1, "Diario"), new NomeChecklistVeiculo(2, "Semanal") },
                (await Enviar(new ObterTodosNomesChecklistsVeiculo { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
