/*
 * Seeds a chain from activity through operation, operation configuration, product application and
 * product application section. Two controllers sit on that section, with one controller section
 * and two controller sensors on controller 1, and the test checks the controller queries. Each
 * expected controller embeds the whole parent chain down to activity type, built once as secao and
 * shared by both controllers. Only controller 1 has sections and sensors, so its reference tally
 * is the one asserted.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloConfiguracaoOperacao
{
    public sealed class ControladoresTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("activity", new { idactivity = 3, idactivitytype = 2 });
            Inserir("operation", new { idoperation = 4, idactivity = 3 });
            Inserir("operation_configuration", new { idoperationconfiguration = 5, idoperation = 4 });
            Inserir("product_application", new { idproductapplication = 6, idoperationconfiguration = 5 });
            Inserir("product_application_section", new { idproductapplicationsection = 7, idproductapplication = 6 });
            // The cast makes controlling_number a short in the anonymous object passed to Inserir.
            // The expected Controlador takes it as its last argument, 12 here and 13 for Direito.
            Inserir("controller", new { idcontroller = 1, idproductapplicationsection = 7, name = "Esquerdo", controlling_number = (short)12 });
            Inserir("controller", new { idcontroller = 2, idproductapplicationsection = 7, name = "Direito", controlling_number = (short)13 });
            Inserir("controller_section", new { idcontrollersection = 1, idcontroller = 1 });
            Inserir("controller_sensor", new { idcontroller = 1, idsensorevent = 1 });
            Inserir("controller_sensor", new { idcontroller = 1, idsensorevent = 2 });

            // The descriptions 'activitytype 2' and 'activity 3' are not names given to Inserir
            // here. They follow a table-name-plus-identity form.
            var operacao = new OperacaoConfiguracaoOperacao(new AtividadeOperacao(new TipoAtividadeAtividade(2, "activitytype 2"), 3, "activity 3"), 4);
            // Reading inside out: configuration 5 wraps operation 4, product application 6 wraps
            // configuration 5, and section 7 wraps product application 6.
            var secao = new SecaoProdutoAplicacaoControlador(new ProdutoAplicacaoSecaoProdutoAplicacao(new ConfiguracaoOperacaoProdutoAplicacao(operacao, 5), 6), 7);
            var esquerdo = new Controlador(1, secao, "Esquerdo", 12);
            var todos = await Enviar(new ObterTodosControladores { NumeroPagina = 1, TamanhoPagina = 10 });
            var nomes = await Enviar(new ObterTodosNomesControladores { NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroControladores()));
            Assert.Equal(esquerdo, await Enviar(new ObterControlador { Identidade = 1 }));
            // Tally for controller 1: identity 1, section 7, one controller_section row and two
            // controller_sensor rows.
            Assert.Equal(new SomaReferenciasControlador(1, 7, 1, 2), await Enviar(new ObterSomaReferenciasControlador { Identidade = 1 }));
            Assert.Equal(new[] { esquerdo, new Controlador(2, secao, "Direito", 13) }, todos.Itens);
            Assert.Equal(new[] { new NomeControlador(1, "Esquerdo"), new NomeControlador(2, "Direito") }, nomes.Itens);
        }
    }
}
