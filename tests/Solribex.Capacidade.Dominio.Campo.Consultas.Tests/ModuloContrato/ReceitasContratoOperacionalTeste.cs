/*
 * Seeds two recipes, two operational contracts on operation 1 and one link between each recipe and
 * contract, then checks the count, single-item, reference-sum and list queries for recipe links.
 * The first link carries a controlling number, dosage and total product; the second leaves them
 * out, so its expected record holds nulls. Parents never seeded, such as the operation's activity
 * and the order service's micro-planning, are expected with generated names.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloContrato
{
    public sealed class ReceitasContratoOperacionalTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("recipe", new { idrecipe = 1, name = "Dessecação" });
            Inserir("recipe", new { idrecipe = 2, name = "Pós-emergente" });
            // The two contracts differ only in order service, so the link rows below tell them
            // apart by idorderservice.
            Inserir("operationalcontract", new { idorderservice = 1, idoperation = 1, name = "Operacional 1" });
            Inserir("operationalcontract", new { idorderservice = 2, idoperation = 1, name = "Operacional 2" });
            // controlling_number is seeded as a short and expected back as 3, with dosage 1.5 and
            // total product 30 alongside.
            Inserir("recipe_operationalcontract", new { idrecipe = 1, idorderservice = 1, idoperation = 1, controlling_number = (short)3, dosage = 1.5f, total_product = 30f });
            // No optional columns here, so the matching expected record passes null for all three.
            Inserir("recipe_operationalcontract", new { idrecipe = 2, idorderservice = 2, idoperation = 1 });
            var operacao = new OperacaoContratoOperacional(new AtividadeOperacao(new TipoAtividadeAtividade(1, "activitytype 1"), 1, "activity 1"), 1, "operation 1");
            var micro = new MicroPlanejamentoOrdemServico(new PlanejamentoMicroPlanejamento(1, "planning 1"), 1, "microplanning 1");
            var primeira = new ReceitaContratoOperacional(
                new ReceitaReceitaContratoOperacional(1, "Dessecação"),
                new ContratoOperacionalReceitaContratoOperacional(operacao, new OrdemServicoContratoOperacional(micro, 1, "orderservice 1"), "Operacional 1"),
                3, 1.5f, 30f);
            var segunda = new ReceitaContratoOperacional(
                new ReceitaReceitaContratoOperacional(2, "Pós-emergente"),
                new ContratoOperacionalReceitaContratoOperacional(operacao, new OrdemServicoContratoOperacional(micro, 2, "orderservice 2"), "Operacional 2"),
                null, null, null);

            Assert.Equal(2, await Enviar(new ContarNumeroReceitasContratoOperacional()));
            // A link is found by three ids: recipe, order service and operation.
            Assert.Equal(primeira, await Enviar(new ObterReceitaContratoOperacional { IdentidadeReceita = 1, IdentidadeOrdemServico = 1, IdentidadeOperacao = 1 }));
            Assert.Equal(
                new SomaReferenciasReceitaContratoOperacional(2, 2, 1),
                await Enviar(new ObterSomaReferenciasReceitaContratoOperacional { IdentidadeReceita = 2, IdentidadeOrdemServico = 2, IdentidadeOperacao = 1 }));
            // Expected in seeding order, Dessecação then Pós-emergente.
            Assert.Equal(new[] { primeira, segunda }, (await Enviar(new ObterTodasReceitasContratoOperacional { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
