/*
 * Seeds activity, operation and operation configuration 5, then two product applications under it,
 * plus one sensor link and two sections on Herbicida. It then checks the product-application
 * queries. Expected products embed configuration 5 and its operation chain, built once and shared,
 * so both list items compare against the same parent values.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloConfiguracaoOperacao
{
    public sealed class ProdutosAplicacaoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("activity", new { idactivity = 3, idactivitytype = 2 });
            Inserir("operation", new { idoperation = 4, idactivity = 3 });
            Inserir("operation_configuration", new { idoperationconfiguration = 5, idoperation = 4 });
            Inserir("product_application", new { idproductapplication = 1, idoperationconfiguration = 5, name = "Herbicida" });
            Inserir("product_application", new { idproductapplication = 2, idoperationconfiguration = 5, name = "Fungicida" });
            // The sensor link and both sections point only at product 1, so nothing references
            // product 2.
            Inserir("application_product_sensor", new { idproductapplication = 1, idsensorevent = 1 });
            Inserir("product_application_section", new { idproductapplicationsection = 1, idproductapplication = 1 });
            Inserir("product_application_section", new { idproductapplicationsection = 2, idproductapplication = 1 });

            // The activity row has no name and no activitytype row is seeded, yet the expected
            // descriptions take a table-name-plus-identity form: 'activitytype 2' and 'activity
            // 3'.
            var operacao = new OperacaoConfiguracaoOperacao(new AtividadeOperacao(new TipoAtividadeAtividade(2, "activitytype 2"), 3, "activity 3"), 4);
            var configuracao = new ConfiguracaoOperacaoProdutoAplicacao(operacao, 5);
            var herbicida = new ProdutoAplicacao(1, configuracao, "Herbicida");
            var todos = await Enviar(new ObterTodosProdutosAplicacao { NumeroPagina = 1, TamanhoPagina = 10 });
            var nomes = await Enviar(new ObterTodosNomesProdutosAplicacao { NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroProdutosAplicacao()));
            Assert.Equal(herbicida, await Enviar(new ObterProdutoAplicacao { Identidade = 1 }));
            // Tally for product 1: identity 1, configuration 5, one application_product_sensor row
            // and two product_application_section rows.
            Assert.Equal(new SomaReferenciasProdutoAplicacao(1, 5, 1, 2), await Enviar(new ObterSomaReferenciasProdutoAplicacao { Identidade = 1 }));
            Assert.Equal(new[] { herbicida, new ProdutoAplicacao(2, configuracao, "Fungicida") }, todos.Itens);
            // Names keep identity order, so Herbicida precedes Fungicida even though Fungicida
            // sorts first alphabetically.
            Assert.Equal(new[] { new NomeProdutoAplicacao(1, "Herbicida"), new NomeProdutoAplicacao(2, "Fungicida") }, nomes.Itens);
        }
    }
}
