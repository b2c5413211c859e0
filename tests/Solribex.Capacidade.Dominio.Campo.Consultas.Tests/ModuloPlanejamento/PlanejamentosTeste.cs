/*
 * Seeds two plannings, three micro-plannings, one strategic contract and three work-front links,
 * putting every reference except micro-planning 3 on planning 1. It then checks the planning
 * count, lookup, reference sum, full list and name list.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloPlanejamento
{
    public sealed class PlanejamentosTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("planning", new { idplanning = 1, name = "Safra 2024" });
            Inserir("planning", new { idplanning = 2, name = "Safra 2025" });
            // Micro-plannings 1 and 2 give planning 1 its count of 2. Micro-planning 3, under
            // planning 2, must not be counted.
            Inserir("microplanning", new { idmicroplanning = 1, idplanning = 1 });
            Inserir("microplanning", new { idmicroplanning = 2, idplanning = 1 });
            Inserir("microplanning", new { idmicroplanning = 3, idplanning = 2 });
            Inserir("strategiccontract", new { idplanning = 1, idactivitytype = 1 });
            foreach (int frente in new[] { 1, 2, 3 })
            {
                Inserir("workfront_planning", new { idworkfront = frente, idplanning = 1 });
            }

            Assert.Equal(2, await Enviar(new ContarNumeroPlanejamentos()));
            Assert.Equal(new Planejamento(2, "Safra 2025"), await Enviar(new ObterPlanejamento { Identidade = 2 }));
            // For planning 1: identity 1, two micro-plannings, one strategic contract and three
            // work-front links.
            Assert.Equal(new SomaReferenciasPlanejamento(1, 2, 1, 3), await Enviar(new ObterSomaReferenciasPlanejamento { Identidade = 1 }));
            // Both list queries return plannings in identity order.
            Assert.Equal(
                new[] { new Planejamento(1, "Safra 2024"), new Planejamento(2, "Safra 2025") },
                (await Enviar(new ObterTodosPlanejamentos())).Itens);
            Assert.Equal(
                new[] { new NomePlanejamento(1, "Safra 2024"), new NomePlanejamento(2, "Safra 2025") },
                (await Enviar(new ObterTodosNomesPlanejamentos())).Itens);
        }
    }
}
