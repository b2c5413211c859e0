/*
 * Seeds one planning, two activity types and two strategic contracts keyed by planning and
 * activity type, then checks each strategic-contract query against records built by hand. One
 * contract has only a start date and is open, the other only an end date and is closed, so both
 * nullable date paths and both status values are covered.
 */
using System;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloContrato
{
    public sealed class ContratosEstrategicosTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("planning", new { idplanning = 1, name = "Safra 2024" });
            Inserir("activitytype", new { idactivitytype = 1, name = "Plantio" });
            Inserir("activitytype", new { idactivitytype = 2, name = "Colheita" });
            // isopen true is expected back as StatusContrato.Aberto and the long in startdate as
            // the DateTime given to plantio; enddate is left out and expected as null.
            Inserir("strategiccontract", new { idplanning = 1, idactivitytype = 1, name = "Plantio 2024", startdate = 1704067200000L, isopen = true });
            // The second row mirrors the first: no startdate, an enddate, and isopen false,
            // expected as StatusContrato.Finalizado.
            Inserir("strategiccontract", new { idplanning = 1, idactivitytype = 2, name = "Colheita 2024", enddate = 1719792000000L, isopen = false });
            var safra = new PlanejamentoContratoEstrategico(1, "Safra 2024");
            var plantio = new ContratoEstrategico(
                safra, new TipoAtividadeContratoEstrategico(1, "Plantio"), "Plantio 2024", new DateTime(2024, 1, 1), null, StatusContrato.Aberto);
            var colheita = new ContratoEstrategico(
                safra, new TipoAtividadeContratoEstrategico(2, "Colheita"), "Colheita 2024", null, new DateTime(2024, 7, 1), StatusContrato.Finalizado);

            Assert.Equal(2, await Enviar(new ContarNumeroContratosEstrategicos()));
            // The key of planning 1 and activity type 2 picks the Colheita contract, with the
            // planning and activity type names taken from their own seeded rows.
            Assert.Equal(colheita, await Enviar(new ObterContratoEstrategico { IdentidadePlanejamento = 1, IdentidadeTipoAtividade = 2 }));
            Assert.Equal(
                new SomaReferenciasContratoEstrategico(1, 2),
                await Enviar(new ObterSomaReferenciasContratoEstrategico { IdentidadePlanejamento = 1, IdentidadeTipoAtividade = 2 }));
            // Both list queries are expected in seeding order, Plantio 2024 then Colheita 2024.
            Assert.Equal(new[] { plantio, colheita }, (await Enviar(new ObterTodosContratosEstrategicos { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            Assert.Equal(
                new[] { new NomeContratoEstrategico(1, 1, "Plantio 2024"), new NomeContratoEstrategico(1, 2, "Colheita 2024") },
                (await Enviar(new ObterTodosNomesContratosEstrategicos { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
