/*
 * Seeds two micro-plannings, two service orders, one operational contract and two work-front links
 * on order 1. It then checks the service-order count, lookup, reference sum, full list, name list
 * and the list filtered by micro-planning against hand-built records. The expected records nest
 * the micro-planning and its planning, and carry an optional short name and a creation time read
 * from a stored long.
 */
using System;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloPlanejamento
{
    public sealed class OrdensServicoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("microplanning", new { idmicroplanning = 1, idplanning = 1, name = "Micro Norte" });
            Inserir("microplanning", new { idmicroplanning = 2, idplanning = 2, name = "Micro Sul" });
            Inserir("orderservice", new { idorderservice = 1, idmicroplanning = 1, name = "Plantio", shortname = "PL", datecreate = 1700000000000L });
            // Order 2 has no shortname, so its expected record holds null there.
            Inserir("orderservice", new { idorderservice = 2, idmicroplanning = 2, name = "Colheita", datecreate = 1710000000000L });
            Inserir("operationalcontract", new { idorderservice = 1, idoperation = 1 });
            Inserir("workfront_orderservice", new { idworkfront = 1, idorderservice = 1 });
            Inserir("workfront_orderservice", new { idworkfront = 2, idorderservice = 1 });

            // No planning rows are seeded in this test. The expected nested plannings take the
            // planning identities of micro-plannings 1 and 2, with the names written here.
            var plantio = new OrdemServico(
                new MicroPlanejamentoOrdemServico(new PlanejamentoMicroPlanejamento(1, "planning 1"), 1, "Micro Norte"),
                1, "Plantio", "PL", new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc));
            var colheita = new OrdemServico(
                new MicroPlanejamentoOrdemServico(new PlanejamentoMicroPlanejamento(2, "planning 2"), 2, "Micro Sul"),
                2, "Colheita", null, new DateTime(2024, 3, 9, 16, 0, 0, DateTimeKind.Utc));
            Assert.Equal(2, await Enviar(new ContarNumeroOrdensServico()));
            Assert.Equal(plantio, await Enviar(new ObterOrdemServico { Identidade = 1 }));
            // For order 1: identity 1, one operational contract and two work-front links.
            Assert.Equal(new SomaReferenciasOrdemServico(1, 1, 2), await Enviar(new ObterSomaReferenciasOrdemServico { Identidade = 1 }));
            // Both lists follow order identity: Plantio (1) before Colheita (2).
            Assert.Equal(new[] { plantio, colheita }, (await Enviar(new ObterTodasOrdensServico())).Itens);
            Assert.Equal(
                new[] { new NomeOrdemServico(1, "Plantio"), new NomeOrdemServico(2, "Colheita") },
                (await Enviar(new ObterTodosNomesOrdensServico())).Itens);
            // Only order 2 hangs from micro-planning 2.
            Assert.Equal(new[] { colheita }, (await Enviar(new ObterTodasOrdensServicoPorMicroPlanejamento { IdentidadeMicroPlanejamento = 2 })).Itens);
        }
    }
}
