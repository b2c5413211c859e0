/*
 * Seeds two sensor event types and three sensor events, sends each sensor event type read query
 * and compares the replies with values built from the seeds. The events give type 1 two references
 * so the references query has a non-trivial count.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloEvento
{
    public sealed class TiposEventoSensorTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("sensoreventtype", new { idsensoreventtype = 1, name = "Rotação" });
            Inserir("sensoreventtype", new { idsensoreventtype = 2, name = "Posição" });
            Inserir("sensorevent", new { idsensorevent = 1, idsensoreventtype = 1 });
            Inserir("sensorevent", new { idsensorevent = 2, idsensoreventtype = 2 });
            // Type 1 ends up with events 1 and 3, type 2 with event 2 alone.
            Inserir("sensorevent", new { idsensorevent = 3, idsensoreventtype = 1 });

            Assert.Equal(2L, await Enviar(new ContarNumeroTiposEventoSensor()));
            Assert.Equal(new TipoEventoSensor(2, "Posição"), await Enviar(new ObterTipoEventoSensor { Identidade = 2 }));
            // The expected pair is the requested identity 1 and its two referencing events.
            Assert.Equal(new SomaReferenciasTipoEventoSensor(1, 2), await Enviar(new ObterSomaReferenciasTipoEventoSensor { Identidade = 1 }));
            Assert.Equal(new[] { new TipoEventoSensor(1, "Rotação"), new TipoEventoSensor(2, "Posição") }, (await Enviar(new ObterTodasTiposEventoSensor())).Itens);
            Assert.Equal(
                new[] { new NomeTipoEventoSensor(1, "Rotação"), new NomeTipoEventoSensor(2, "Posição") },
                (await Enviar(new ObterTodosNomesTiposEventoSensor())).Itens);
        }
    }
}
