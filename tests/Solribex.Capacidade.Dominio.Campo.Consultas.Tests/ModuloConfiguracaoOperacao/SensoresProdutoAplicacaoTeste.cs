/*
 * Seeds a parent chain from activity 3 to product application 6, two sensor events of one type and
 * two application_product_sensor rows, then checks the count, single-item, reference-sum, list and
 * name queries for product-application sensors against hand-built records. It follows the same
 * pattern as the section and controller sensor tests, one level higher in the chain, so the
 * expected product record wraps only the operation configuration.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloConfiguracaoOperacao
{
    public sealed class SensoresProdutoAplicacaoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            // Each row points at the one inserted before it, giving the single path activity 3,
            // operation 4, configuration 5, product application 6.
            Inserir("activity", new { idactivity = 3, idactivitytype = 2 });
            Inserir("operation", new { idoperation = 4, idactivity = 3 });
            Inserir("operation_configuration", new { idoperationconfiguration = 5, idoperation = 4 });
            Inserir("product_application", new { idproductapplication = 6, idoperationconfiguration = 5 });
            // Sensor event type 10 has no row of its own; the expected type carries the name
            // "sensoreventtype 10" instead.
            Inserir("sensorevent", new { idsensorevent = 8, idsensoreventtype = 10, name = "Vazao" });
            Inserir("sensorevent", new { idsensorevent = 9, idsensoreventtype = 10, name = "Nivel" });
            // Both sensors hang off product application 6 and differ only in event, name and
            // sensor number.
            Inserir("application_product_sensor", new { idproductapplication = 6, idsensorevent = 8, name = "Fluxo", sensor_number = 11 });
            Inserir("application_product_sensor", new { idproductapplication = 6, idsensorevent = 9, name = "Tanque", sensor_number = 12 });

            var operacao = new OperacaoConfiguracaoOperacao(new AtividadeOperacao(new TipoAtividadeAtividade(2, "activitytype 2"), 3, "activity 3"), 4);
            var produto = new ProdutoAplicacaoSensorProdutoAplicacao(new ConfiguracaoOperacaoProdutoAplicacao(operacao, 5), 6);
            var tipo = new TipoEventoSensorEventoSensor(10, "sensoreventtype 10");
            var fluxo = new SensorProdutoAplicacao(produto, new EventoSensorSensorProdutoAplicacao(tipo, 8, "Vazao"), "Fluxo", 11);
            var tanque = new SensorProdutoAplicacao(produto, new EventoSensorSensorProdutoAplicacao(tipo, 9, "Nivel"), "Tanque", 12);
            // Page 1 with size 10 holds both rows, so no second page is needed.
            var todos = await Enviar(new ObterTodosSensoresProdutoAplicacao { NumeroPagina = 1, TamanhoPagina = 10 });
            var nomes = await Enviar(new ObterTodosNomesSensoresProdutoAplicacao { NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroSensoresProdutoAplicacao()));
            // The composite key of product application 6 and event 9 picks Tanque, the second
            // seeded sensor.
            Assert.Equal(tanque, await Enviar(new ObterSensorProdutoAplicacao { IdentidadeProdutoAplicacao = 6, IdentidadeEventoSensor = 9 }));
            // The reference-sum record is expected to hold just the two key values that were
            // queried.
            Assert.Equal(new SomaReferenciasSensorProdutoAplicacao(6, 9), await Enviar(new ObterSomaReferenciasSensorProdutoAplicacao { IdentidadeProdutoAplicacao = 6, IdentidadeEventoSensor = 9 }));
            // Both lists come back in seeding order, Fluxo before Tanque.
            Assert.Equal(new[] { fluxo, tanque }, todos.Itens);
            Assert.Equal(new[] { new NomeSensorProdutoAplicacao(6, 8, "Fluxo"), new NomeSensorProdutoAplicacao(6, 9, "Tanque") }, nomes.Itens);
        }
    }
}
