/*
 * Seeds a chain up to product application 6 and two sections under it with mirrored offsets, plus
 * one sensor link and two controllers on section 1. It then checks the product-application-section
 * queries. Each expected section embeds product 6 with its configuration and operation chain, so
 * equality also checks those parent identities. Section 1 is the one with references, so its tally
 * is asserted.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloConfiguracaoOperacao
{
    public sealed class SecoesProdutoAplicacaoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("activity", new { idactivity = 3, idactivitytype = 2 });
            Inserir("operation", new { idoperation = 4, idactivity = 3 });
            Inserir("operation_configuration", new { idoperationconfiguration = 5, idoperation = 4 });
            Inserir("product_application", new { idproductapplication = 6, idoperationconfiguration = 5 });
            // Esquerda and Direita mirror each other, with x_displacement -2.5 and 2.5. Both have
            // y_displacement 0.75 and width 6.
            Inserir("product_application_section", new { idproductapplicationsection = 1, idproductapplication = 6, name = "Esquerda", x_displacement = -2.5f, y_displacement = 0.75f, width = 6f });
            Inserir("product_application_section", new { idproductapplicationsection = 2, idproductapplication = 6, name = "Direita", x_displacement = 2.5f, y_displacement = 0.75f, width = 6f });
            Inserir("application_product_section_sensor", new { idproductapplicationsection = 1, idsensorevent = 1 });
            Inserir("controller", new { idcontroller = 1, idproductapplicationsection = 1 });
            Inserir("controller", new { idcontroller = 2, idproductapplicationsection = 1 });

            // 'activitytype 2' and 'activity 3' are not names given to Inserir here. The expected
            // text follows a table-name-plus-identity form.
            var operacao = new OperacaoConfiguracaoOperacao(new AtividadeOperacao(new TipoAtividadeAtividade(2, "activitytype 2"), 3, "activity 3"), 4);
            var produto = new ProdutoAplicacaoSecaoProdutoAplicacao(new ConfiguracaoOperacaoProdutoAplicacao(operacao, 5), 6);
            // The floats follow the seeded column order: x_displacement, y_displacement, width.
            var esquerda = new SecaoProdutoAplicacao(1, produto, "Esquerda", -2.5f, 0.75f, 6f);
            var todas = await Enviar(new ObterTodosSecoesProdutoAplicacao { NumeroPagina = 1, TamanhoPagina = 10 });
            var nomes = await Enviar(new ObterTodosNomesSecoesProdutoAplicacao { NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroSecoesProdutoAplicacao()));
            Assert.Equal(esquerda, await Enviar(new ObterSecaoProdutoAplicacao { Identidade = 1 }));
            // Tally for section 1: identity 1, product 6, one application_product_section_sensor
            // row and two controller rows.
            Assert.Equal(new SomaReferenciasSecaoProdutoAplicacao(1, 6, 1, 2), await Enviar(new ObterSomaReferenciasSecaoProdutoAplicacao { Identidade = 1 }));
            // Section 2 has no sensor or controller rows, so it appears only in the list and name
            // checks.
            Assert.Equal(new[] { esquerda, new SecaoProdutoAplicacao(2, produto, "Direita", 2.5f, 0.75f, 6f) }, todas.Itens);
            Assert.Equal(new[] { new NomeSecaoProdutoAplicacao(1, "Esquerda"), new NomeSecaoProdutoAplicacao(2, "Direita") }, nomes.Itens);
        }
    }
}
