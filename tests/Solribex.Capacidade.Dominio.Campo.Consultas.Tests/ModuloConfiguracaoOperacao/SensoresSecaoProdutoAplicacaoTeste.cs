/*
 * Seeds the chain from activity 3 down to product application section 7, two sensor events and two
 * application_product_section_sensor rows, then sends each section-sensor query and compares the
 * results with records nested by hand. Section sensors sit one level below product-application
 * sensors, and the expected section record wraps a ProdutoAplicacaoSecaoProdutoAplicacao just as
 * the controller sensor test does. Parents that are never seeded, activity type 2 and sensor event
 * type 10, are expected back with generated names.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloConfiguracaoOperacao
{
    public sealed class SensoresSecaoProdutoAplicacaoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            // Each insert names its parent's id, building the path activity 3, operation 4,
            // configuration 5, product application 6, section 7.
            Inserir("activity", new { idactivity = 3, idactivitytype = 2 });
            Inserir("operation", new { idoperation = 4, idactivity = 3 });
            Inserir("operation_configuration", new { idoperationconfiguration = 5, idoperation = 4 });
            Inserir("product_application", new { idproductapplication = 6, idoperationconfiguration = 5 });
            Inserir("product_application_section", new { idproductapplicationsection = 7, idproductapplication = 6 });
            Inserir("sensorevent", new { idsensorevent = 8, idsensoreventtype = 10, name = "Vazao" });
            Inserir("sensorevent", new { idsensorevent = 9, idsensoreventtype = 10, name = "Pressao" });
            // Section 7 gets Fluxo on event 8 with number 11 and Barra on event 9 with number 12;
            // the key is section plus event.
            Inserir("application_product_section_sensor", new { idproductapplicationsection = 7, idsensorevent = 8, name = "Fluxo", sensor_number = 11 });
            Inserir("application_product_section_sensor", new { idproductapplicationsection = 7, idsensorevent = 9, name = "Barra", sensor_number = 12 });

            var operacao = new OperacaoConfiguracaoOperacao(new AtividadeOperacao(new TipoAtividadeAtividade(2, "activitytype 2"), 3, "activity 3"), 4);
            // Built inside out: operation 4 into configuration 5, into product application 6, into
            // section 7, matching the ids inserted above.
            var secao = new SecaoProdutoAplicacaoSensorSecaoProdutoAplicacao(new ProdutoAplicacaoSecaoProdutoAplicacao(new ConfiguracaoOperacaoProdutoAplicacao(operacao, 5), 6), 7);
            var tipo = new TipoEventoSensorEventoSensor(10, "sensoreventtype 10");
            var fluxo = new SensorSecaoProdutoAplicacao(secao, new EventoSensorSensorSecaoProdutoAplicacao(tipo, 8, "Vazao"), "Fluxo", 11);
            var barra = new SensorSecaoProdutoAplicacao(secao, new EventoSensorSensorSecaoProdutoAplicacao(tipo, 9, "Pressao"), "Barra", 12);
            // Paging 1 by 10 returns both rows on one page.
            var todos = await Enviar(new ObterTodosSensoresSecaoProdutoAplicacao { NumeroPagina = 1, TamanhoPagina = 10 });
            var nomes = await Enviar(new ObterTodosNomesSensoresSecaoProdutoAplicacao { NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroSensoresSecaoProdutoAplicacao()));
            // Key 7 and 9 selects Barra, whose event name Pressao comes from the sensorevent row,
            // not from the sensor's own name.
            Assert.Equal(barra, await Enviar(new ObterSensorSecaoProdutoAplicacao { IdentidadeSecaoProdutoAplicacao = 7, IdentidadeEventoSensor = 9 }));
            Assert.Equal(new SomaReferenciasSensorSecaoProdutoAplicacao(7, 9), await Enviar(new ObterSomaReferenciasSensorSecaoProdutoAplicacao { IdentidadeSecaoProdutoAplicacao = 7, IdentidadeEventoSensor = 9 }));
            // Expected in seeding order, Fluxo then Barra.
            Assert.Equal(new[] { fluxo, barra }, todos.Itens);
            Assert.Equal(new[] { new NomeSensorSecaoProdutoAplicacao(7, 8, "Fluxo"), new NomeSensorSecaoProdutoAplicacao(7, 9, "Barra") }, nomes.Itens);
        }
    }
}
