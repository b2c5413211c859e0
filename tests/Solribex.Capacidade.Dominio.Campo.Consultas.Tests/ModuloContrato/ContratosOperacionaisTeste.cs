/*
 * Seeds two operational contracts that share operation 5 and micro-planning 3, plus one recipe
 * link to the first, then checks the count, single-item, reference-sum, list and name queries and
 * the filter by tactical contract. Only the second contract has an activity and an application
 * map, so it alone matches the tactical filter and it alone carries bytes. Because the map is an
 * array, records are compared with it cleared and the bytes are checked on their own.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloContrato
{
    public sealed class ContratosOperacionaisTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("operationalcontract", new { idorderservice = 1, idoperation = 5, idmicroplanning = 3, name = "OP 1", startdate = 1704067200000L, isopen = true });
            // idactivity 6 lets this row, and not the first, match the tactical-contract filter
            // below.
            Inserir("operationalcontract", new { idorderservice = 2, idoperation = 5, idmicroplanning = 3, idactivity = 6, name = "OP 2", enddate = 1719792000000L, isopen = false, applicationmap = new byte[] { 7, 8 } });
            // Gives the contract with order service 1 and operation 5 one row pointing at it, for
            // the reference-sum query to count.
            Inserir("recipe_operationalcontract", new { idrecipe = 1, idorderservice = 1, idoperation = 5 });
            var micro = new MicroPlanejamentoOrdemServico(new PlanejamentoMicroPlanejamento(1, "planning 1"), 1, "microplanning 1");
            var operacao = new OperacaoContratoOperacional(new AtividadeOperacao(new TipoAtividadeAtividade(1, "activitytype 1"), 1, "activity 1"), 5, "operation 5");
            var primeiro = new ContratoOperacional(
                new OrdemServicoContratoOperacional(micro, 1, "orderservice 1"), operacao, "OP 1", new DateTime(2024, 1, 1), null, StatusContrato.Aberto, null);
            var segundo = new ContratoOperacional(
                new OrdemServicoContratoOperacional(micro, 2, "orderservice 2"), operacao, "OP 2", null, new DateTime(2024, 7, 1), StatusContrato.Finalizado, null);

            var todos = (await Enviar(new ObterTodosContratosOperacionais { NumeroPagina = 1, TamanhoPagina = 10 })).Itens;
            // Filters on micro-planning 3 and activity 6; only the second contract has that pair.
            var doTatico = (await Enviar(new ObterTodosContratosOperacionaisPorContratoTatico
            {
                IdentidadeMicroPlanejamento = 3, IdentidadeAtividade = 6, NumeroPagina = 1, TamanhoPagina = 10,
            })).Itens;

            Assert.Equal(2, await Enviar(new ContarNumeroContratosOperacionais()));
            Assert.Equal(primeiro, await Enviar(new ObterContratoOperacional { IdentidadeOrdemServico = 1, IdentidadeOperacao = 5 }));
            Assert.Equal(
                new SomaReferenciasContratoOperacional(1, 5, 0, 1),
                await Enviar(new ObterSomaReferenciasContratoOperacional { IdentidadeOrdemServico = 1, IdentidadeOperacao = 5 }));
            // Record equality compares an array member by reference, so each item is copied with
            // MapaAplicacao cleared before it is compared with the expected records.
            Assert.Equal(new[] { primeiro, segundo }, todos.Select(c => c with { MapaAplicacao = null }));
            // Assert.Equal compares byte arrays element by element, so the map seeded on the
            // second row is checked here by content.
            Assert.Equal(new byte[] { 7, 8 }, todos[1].MapaAplicacao);
            Assert.Equal(
                new[] { new NomeContratoOperacional(1, 5, "OP 1"), new NomeContratoOperacional(2, 5, "OP 2") },
                (await Enviar(new ObterTodosNomesContratosOperacionais { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            // The filtered list gets the same clearing so it can be compared with segundo.
            Assert.Equal(new[] { segundo }, doTatico.Select(c => c with { MapaAplicacao = null }));
        }
    }
}
