/*
 * Seeds activity, operation and configuration 5, two sensor events of type 10, and two
 * configuration-sensor links on configuration 5, then checks the configuration-sensor queries. A
 * link has no identity of its own and is addressed by the pair of configuration and sensor event
 * identities. Expected links embed the configuration chain and the sensor event with its type.
 * Both links share the same configuration and type records.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloConfiguracaoOperacao
{
    public sealed class SensoresConfiguracaoOperacaoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("activity", new { idactivity = 3, idactivitytype = 2 });
            Inserir("operation", new { idoperation = 4, idactivity = 3 });
            Inserir("operation_configuration", new { idoperationconfiguration = 5, idoperation = 4 });
            Inserir("sensorevent", new { idsensorevent = 8, idsensoreventtype = 10, name = "Vazao" });
            Inserir("sensorevent", new { idsensorevent = 9, idsensoreventtype = 10, name = "Pressao" });
            // Each link carries its own name and sensor_number, separate from the sensor event's
            // name: Fluxo and 11 on Vazao, Linha and 12 on Pressao.
            Inserir("opeartion_configuration_sensor", new { idoperationconfiguration = 5, idsensorevent = 8, name = "Fluxo", sensor_number = 11 });
            Inserir("opeartion_configuration_sensor", new { idoperationconfiguration = 5, idsensorevent = 9, name = "Linha", sensor_number = 12 });

            var operacao = new OperacaoConfiguracaoOperacao(new AtividadeOperacao(new TipoAtividadeAtividade(2, "activitytype 2"), 3, "activity 3"), 4);
            var configuracao = new ConfiguracaoOperacaoSensorConfiguracaoOperacao(operacao, 5);
            // No sensoreventtype row is seeded, yet the expected description is 'sensoreventtype
            // 10'. This is the same table-name-plus-identity form used for the activity type and
            // activity.
            var tipo = new TipoEventoSensorEventoSensor(10, "sensoreventtype 10");
            var fluxo = new SensorConfiguracaoOperacao(configuracao, new EventoSensorSensorConfiguracaoOperacao(tipo, 8, "Vazao"), "Fluxo", 11);
            var linha = new SensorConfiguracaoOperacao(configuracao, new EventoSensorSensorConfiguracaoOperacao(tipo, 9, "Pressao"), "Linha", 12);
            var todos = await Enviar(new ObterTodosSensoresConfiguracaoOperacao { NumeroPagina = 1, TamanhoPagina = 10 });
            var nomes = await Enviar(new ObterTodosNomesSensoresConfiguracaoOperacao { NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroSensoresConfiguracaoOperacao()));
            // The lookup asks for the second link, pair 5 and 9. A query that ignored the sensor
            // event identity and returned the first row would fail.
            Assert.Equal(linha, await Enviar(new ObterSensorConfiguracaoOperacao { IdentidadeConfiguracaoOperacao = 5, IdentidadeEventoSensor = 9 }));
            // This request names the configuration key IdentidadeConfiguracao, and the tally holds
            // only the pair 5 and 9.
            Assert.Equal(new SomaReferenciasSensorConfiguracaoOperacao(5, 9), await Enviar(new ObterSomaReferenciasSensorConfiguracaoOperacao { IdentidadeConfiguracao = 5, IdentidadeEventoSensor = 9 }));
            Assert.Equal(new[] { fluxo, linha }, todos.Itens);
            // Name records carry both keys plus the link name, because a link has no single
            // identity.
            Assert.Equal(new[] { new NomeSensorConfiguracaoOperacao(5, 8, "Fluxo"), new NomeSensorConfiguracaoOperacao(5, 9, "Linha") }, nomes.Itens);
        }
    }
}
