/*
 * Seeds one parent chain from activity 3 down to controller 8, two sensor events and two
 * controller_sensor rows, then sends every controller-sensor query and compares each answer with
 * records built by hand. The expected records nest parents from activity type outward, so a change
 * to how the queries join activity, operation, configuration, product application, section and
 * controller shows up here. Activity type 2 and sensor event type 10 are never seeded, yet the
 * test expects them back with names of the form table name plus id.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloConfiguracaoOperacao
{
    public sealed class SensoresControladorTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            // Each insert names the id of the row inserted just before it, so the rows form a
            // single path that the expected records below mirror level by level.
            Inserir("activity", new { idactivity = 3, idactivitytype = 2 });
            Inserir("operation", new { idoperation = 4, idactivity = 3 });
            Inserir("operation_configuration", new { idoperationconfiguration = 5, idoperation = 4 });
            Inserir("product_application", new { idproductapplication = 6, idoperationconfiguration = 5 });
            Inserir("product_application_section", new { idproductapplicationsection = 7, idproductapplication = 6 });
            Inserir("controller", new { idcontroller = 8, idproductapplicationsection = 7 });
            // Both events share type 10, so one TipoEventoSensorEventoSensor value serves both
            // expected sensors.
            Inserir("sensorevent", new { idsensorevent = 9, idsensoreventtype = 10, name = "Vazao" });
            Inserir("sensorevent", new { idsensorevent = 11, idsensoreventtype = 10, name = "Pressao" });
            // Controller 8 gets two sensors, and the pair of controller and sensor event is the
            // key the single-item queries use below.
            Inserir("controller_sensor", new { idcontroller = 8, idsensorevent = 9, name = "Fluxo", sensor_number = 21 });
            Inserir("controller_sensor", new { idcontroller = 8, idsensorevent = 11, name = "Linha", sensor_number = 22 });

            // Built inside out: activity type 2 into activity 3, into operation 4, then
            // configuration 5, product application 6, section 7 and controller 8, matching the ids
            // inserted above.
            var operacao = new OperacaoConfiguracaoOperacao(new AtividadeOperacao(new TipoAtividadeAtividade(2, "activitytype 2"), 3, "activity 3"), 4);
            var produto = new ProdutoAplicacaoSecaoProdutoAplicacao(new ConfiguracaoOperacaoProdutoAplicacao(operacao, 5), 6);
            var controlador = new ControladorSensorControlador(new SecaoProdutoAplicacaoControlador(produto, 7), 8);
            var tipo = new TipoEventoSensorEventoSensor(10, "sensoreventtype 10");
            var fluxo = new SensorControlador(controlador, new EventoSensorSensorControlador(tipo, 9, "Vazao"), "Fluxo", 21);
            var linha = new SensorControlador(controlador, new EventoSensorSensorControlador(tipo, 11, "Pressao"), "Linha", 22);
            // Page 1 with size 10 holds both seeded rows, so the lists are compared whole.
            var todos = await Enviar(new ObterTodosSensoresControlador { NumeroPagina = 1, TamanhoPagina = 10 });
            var nomes = await Enviar(new ObterTodosNomesSensoresControlador { NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroSensoresControlador()));
            // Asking for event 11 selects Linha, the second seeded sensor, so the lookup must use
            // both key parts.
            Assert.Equal(linha, await Enviar(new ObterSensorControlador { IdentidadeControlador = 8, IdentidadeEventoSensor = 11 }));
            Assert.Equal(new SomaReferenciasSensorControlador(8, 11), await Enviar(new ObterSomaReferenciasSensorControlador { IdentidadeControlador = 8, IdentidadeEventoSensor = 11 }));
            // The list is expected in the order the sensors were seeded, Fluxo then Linha.
            Assert.Equal(new[] { fluxo, linha }, todos.Itens);
            Assert.Equal(new[] { new NomeSensorControlador(8, 9, "Fluxo"), new NomeSensorControlador(8, 11, "Linha") }, nomes.Itens);
        }
    }
}
