/*
 * Seeds a planning, micro-planning 3, an activity type and two activities, then two tactical
 * contracts keyed by micro-planning and activity, and checks each tactical-contract query plus the
 * filter by strategic contract. The contract rows carry planning and activity type columns of
 * their own, and the filter check shows that those columns, not the activity's type, decide which
 * contracts belong to a strategic contract.
 */
using System;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloContrato
{
    public sealed class ContratosTaticosTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("planning", new { idplanning = 1, name = "Safra 2024" });
            // Micro-planning 3 points at planning 1, which the expected micro record nests as
            // "Safra 2024".
            Inserir("microplanning", new { idmicroplanning = 3, idplanning = 1, name = "Talhões norte" });
            Inserir("activitytype", new { idactivitytype = 1, name = "Preparo" });
            Inserir("activity", new { idactivity = 1, idactivitytype = 1, name = "Gradagem" });
            Inserir("activity", new { idactivity = 2, idactivitytype = 1, name = "Subsolagem" });
            Inserir("tacticalcontract", new { idmicroplanning = 3, idactivity = 1, idplanning = 1, idactivitytype = 1, name = "Tático 1", startdate = 1704067200000L, isopen = true });
            // This row stores activity type 2 although activity 2 is of type 1; the expected
            // record still shows type 1 inside the activity, while the strategic filter below
            // matches on the 2.
            Inserir("tacticalcontract", new { idmicroplanning = 3, idactivity = 2, idplanning = 1, idactivitytype = 2, name = "Tático 2", enddate = 1719792000000L, isopen = false });
            var preparo = new TipoAtividadeAtividade(1, "Preparo");
            var micro = new MicroPlanejamentoContratoTatico(new PlanejamentoMicroPlanejamento(1, "Safra 2024"), 3, "Talhões norte");
            var primeiro = new ContratoTatico(
                new AtividadeContratoTatico(preparo, 1, "Gradagem"), micro, "Tático 1", new DateTime(2024, 1, 1), null, StatusContrato.Aberto);
            var segundo = new ContratoTatico(
                new AtividadeContratoTatico(preparo, 2, "Subsolagem"), micro, "Tático 2", null, new DateTime(2024, 7, 1), StatusContrato.Finalizado);

            Assert.Equal(2, await Enviar(new ContarNumeroContratosTaticos()));
            // Key of micro-planning 3 and activity 2 selects the Subsolagem contract.
            Assert.Equal(segundo, await Enviar(new ObterContratoTatico { IdentidadeMicroPlanejamento = 3, IdentidadeAtividade = 2 }));
            Assert.Equal(
                new SomaReferenciasContratoTatico(3, 2),
                await Enviar(new ObterSomaReferenciasContratoTatico { IdentidadeMicroPlanejamento = 3, IdentidadeAtividade = 2 }));
            // Both lists are expected in seeding order, Tático 1 then Tático 2.
            Assert.Equal(new[] { primeiro, segundo }, (await Enviar(new ObterTodosContratosTaticos { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            Assert.Equal(
                new[] { new NomeContratoTatico(3, 1, "Tático 1"), new NomeContratoTatico(3, 2, "Tático 2") },
                (await Enviar(new ObterTodosNomesContratosTaticos { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            // Strategic key of planning 1 and activity type 2 matches only the second row, through
            // its own idplanning and idactivitytype columns.
            Assert.Equal(
                new[] { segundo },
                (await Enviar(new ObterTodosContratosTaticosPorContratoEstrategico
                {
                    IdentidadePlanejamento = 1, IdentidadeTipoAtividade = 2, NumeroPagina = 1, TamanhoPagina = 10,
                })).Itens);
        }
    }
}
