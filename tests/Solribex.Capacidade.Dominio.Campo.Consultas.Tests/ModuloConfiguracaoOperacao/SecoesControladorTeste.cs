/*
 * Seeds a parent chain ending in controller 8 and two controller sections under it with position
 * and width values, then checks the controller-section queries. Each expected section embeds
 * controller 8 and, through it, section 7, product 6, configuration 5, operation 4, activity 3 and
 * activity type 2. A lookup matches only when that whole chain is read back. The seeded floats are
 * exact binary values, so rounding does not affect value equality.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloConfiguracaoOperacao
{
    public sealed class SecoesControladorTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("activity", new { idactivity = 3, idactivitytype = 2 });
            Inserir("operation", new { idoperation = 4, idactivity = 3 });
            Inserir("operation_configuration", new { idoperationconfiguration = 5, idoperation = 4 });
            Inserir("product_application", new { idproductapplication = 6, idoperationconfiguration = 5 });
            Inserir("product_application_section", new { idproductapplicationsection = 7, idproductapplication = 6 });
            Inserir("controller", new { idcontroller = 8, idproductapplicationsection = 7 });
            // Bico 1 and Bico 2 differ only in x_displacement, -0.5 versus 0, and share
            // y_displacement 1.25 and width 0.5.
            Inserir("controller_section", new { idcontrollersection = 1, idcontroller = 8, name = "Bico 1", x_displacement = -0.5f, y_displacement = 1.25f, width = 0.5f });
            Inserir("controller_section", new { idcontrollersection = 2, idcontroller = 8, name = "Bico 2", x_displacement = 0f, y_displacement = 1.25f, width = 0.5f });

            // 'activitytype 2' and 'activity 3' are not seeded names, since the activity row has
            // no name and no activitytype row exists. The expected text follows a
            // table-name-plus-identity form.
            var operacao = new OperacaoConfiguracaoOperacao(new AtividadeOperacao(new TipoAtividadeAtividade(2, "activitytype 2"), 3, "activity 3"), 4);
            var secao = new SecaoProdutoAplicacaoControlador(new ProdutoAplicacaoSecaoProdutoAplicacao(new ConfiguracaoOperacaoProdutoAplicacao(operacao, 5), 6), 7);
            var controlador = new ControladorSecaoControlador(secao, 8);
            // The three floats follow the seeded column order: x_displacement, y_displacement,
            // width.
            var bico1 = new SecaoControlador(1, controlador, "Bico 1", -0.5f, 1.25f, 0.5f);
            var todas = await Enviar(new ObterTodasSecoesControlador { NumeroPagina = 1, TamanhoPagina = 10 });
            var nomes = await Enviar(new ObterTodosNomesSecoesControlador { NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroSecoesControlador()));
            Assert.Equal(bico1, await Enviar(new ObterSecaoControlador { Identidade = 1 }));
            // The tally carries only identity 1, since no rows referencing controller sections are
            // seeded.
            Assert.Equal(new SomaReferenciasSecaoControlador(1), await Enviar(new ObterSomaReferenciasSecaoControlador { Identidade = 1 }));
            // Both list items share the same controlador record, so they differ only in identity,
            // name and x_displacement.
            Assert.Equal(new[] { bico1, new SecaoControlador(2, controlador, "Bico 2", 0f, 1.25f, 0.5f) }, todas.Itens);
            Assert.Equal(new[] { new NomeSecaoControlador(1, "Bico 1"), new NomeSecaoControlador(2, "Bico 2") }, nomes.Itens);
        }
    }
}
