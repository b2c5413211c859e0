/*
 * Seeds a sensor event type, two sensor events and several link rows that point at event 5, then
 * sends every sensor event read query and checks each reply. The link rows exist only to give the
 * references query distinct counts per table. Event 6 uses type 7, which is never inserted, so its
 * expected type name follows the table name and identity pattern.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloEvento
{
    public sealed class EventosSensorTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("sensoreventtype", new { idsensoreventtype = 4, name = "Rotação" });
            Inserir("sensorevent", new { idsensorevent = 5, idsensoreventtype = 4, name = "Rotação do motor", measurementunit = 3, defaultvalue = 1800f });
            Inserir("sensorevent", new { idsensorevent = 6, idsensoreventtype = 7, name = "Velocidade", measurementunit = 5 });
            Inserir("application_product_section_sensor", new { idproductapplicationsection = 1, idsensorevent = 5 });
            Inserir("application_product_sensor", new { idproductapplication = 1, idsensorevent = 6 });
            // Three controller rows all reference event 5, giving the controller count of 3
            // checked below.
            foreach (int identidade in new[] { 1, 2, 3 })
            {
                Inserir("controller_sensor", new { idcontroller = identidade, idsensorevent = 5 });
            }

            // Two configuration rows reference event 5, which the references query must report as
            // 2.
            Inserir("opeartion_configuration_sensor", new { idoperationconfiguration = 1, idsensorevent = 5 });
            Inserir("opeartion_configuration_sensor", new { idoperationconfiguration = 2, idsensorevent = 5 });
            var primeiro = new EventoSensor(5, new TipoEventoSensorEventoSensor(4, "Rotação"), "Rotação do motor", (UnidadeMedida)3, 1800f);
            var segundo = new EventoSensor(6, new TipoEventoSensorEventoSensor(7, "sensoreventtype 7"), "Velocidade", (UnidadeMedida)5, null);

            Assert.Equal(2L, await Enviar(new ContarNumeroEventosSensor()));
            Assert.Equal(primeiro, await Enviar(new ObterEventoSensor { Identidade = 5 }));
            // The expected values line up with the seeds: 4 is event 5's type, 5 its identity,
            // then 1 section link, 0 product links (the only product link names event 6), 3
            // controller links and 2 configuration links.
            Assert.Equal(new SomaReferenciasEventoSensor(4, 5, 1, 0, 3, 2), await Enviar(new ObterSomaReferenciasEventoSensor { Identidade = 5 }));
            Assert.Equal(new[] { primeiro, segundo }, (await Enviar(new ObterTodosEventosSensor())).Itens);
            Assert.Equal(
                new[] { new NomeEventoSensor(5, "Rotação do motor"), new NomeEventoSensor(6, "Velocidade") },
                (await Enviar(new ObterTodosNomesEventosSensor())).Itens);
        }
    }
}
