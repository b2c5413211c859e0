/*
 * Seeds two plannings, two micro-plannings, three service orders, one tactical contract and three
 * work-front links, then checks every micro-planning query against hand-built records.
 * Micro-planning 1 carries almost every reference, which makes each count in its reference sum a
 * distinct number. Micro-planning 2 is left with one order and no short name so that the optional
 * field and the filter by planning can be told apart.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloPlanejamento
{
    public sealed class MicroPlanejamentosTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("planning", new { idplanning = 1, name = "Safra 2024" });
            Inserir("planning", new { idplanning = 2, name = "Safra 2025" });
            Inserir("microplanning", new { idmicroplanning = 1, idplanning = 1, name = "Micro Norte", shortname = "MN" });
            // No shortname is given for micro-planning 2, so the expected record holds null there.
            Inserir("microplanning", new { idmicroplanning = 2, idplanning = 2, name = "Micro Sul" });
            Inserir("orderservice", new { idorderservice = 1, idmicroplanning = 1 });
            Inserir("orderservice", new { idorderservice = 2, idmicroplanning = 1 });
            Inserir("orderservice", new { idorderservice = 3, idmicroplanning = 2 });
            Inserir("tacticalcontract", new { idmicroplanning = 1, idactivity = 1 });
            // Three work fronts, all linked to micro-planning 1, give the 3 in its reference sum.
            foreach (int frente in new[] { 1, 2, 3 })
            {
                Inserir("workfront_microplanning", new { idworkfront = frente, idmicroplanning = 1 });
            }

            var norte = new MicroPlanejamento(new PlanejamentoMicroPlanejamento(1, "Safra 2024"), 1, "Micro Norte", "MN");
            var sul = new MicroPlanejamento(new PlanejamentoMicroPlanejamento(2, "Safra 2025"), 2, "Micro Sul", null);
            Assert.Equal(2, await Enviar(new ContarNumeroMicroPlanejamentos()));
            Assert.Equal(norte, await Enviar(new ObterMicroPlanejamento { Identidade = 1 }));
            // Traced from the seeds for micro-planning 1: the requested identity 1, then two
            // service orders, one tactical contract and three work-front links.
            Assert.Equal(new SomaReferenciasMicroPlanejamento(1, 2, 1, 3), await Enviar(new ObterSomaReferenciasMicroPlanejamento { Identidade = 1 }));
            // Both lists follow micro-planning identity: norte (1) before sul (2).
            Assert.Equal(new[] { norte, sul }, (await Enviar(new ObterTodosMicroPlanejamentos())).Itens);
            Assert.Equal(
                new[] { new NomeMicroPlanejamento(1, "Micro Norte"), new NomeMicroPlanejamento(2, "Micro Sul") },
                (await Enviar(new ObterTodosNomesMicroPlanejamentos())).Itens);
            // Only micro-planning 2 belongs to planning 2, so the filtered list holds sul alone.
            Assert.Equal(new[] { sul }, (await Enviar(new ObterTodosMicroPlanejamentosPorPlanejamento { IdentidadePlanejamento = 2 })).Itens);
        }
    }
}
