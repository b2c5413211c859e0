/*
 * Seeds one alarm event type and two alarm events, then checks the alarm-event queries against
 * records built by hand.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloEvento
{
    public sealed class EventosAlarmeTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("alarmeventtype", new { idalarmeventtype = 4, name = "Motor" });
            Inserir("alarmevent", new { idalarmevent = 1, idalarmeventtype = 4, name = "Temperatura alta", measurementunit = 3, defaultvalue = 90.5f });
            // Type 7 has no row and defaultvalue is left out, so the expected record uses the name
            // "alarmeventtype 7" and a null default.
            Inserir("alarmevent", new { idalarmevent = 2, idalarmeventtype = 7, name = "Pressão baixa", measurementunit = 5 });
            // measurementunit is stored as a number and expected as that value cast to
            // UnidadeMedida.
            var primeiro = new EventoAlarme(1, new TipoEventoAlarmeEventoAlarme(4, "Motor"), "Temperatura alta", (UnidadeMedida)3, 90.5f);
            var segundo = new EventoAlarme(2, new TipoEventoAlarmeEventoAlarme(7, "alarmeventtype 7"), "Pressão baixa", (UnidadeMedida)5, null);

            Assert.Equal(2L, await Enviar(new ContarNumeroEventosAlarme()));
            Assert.Equal(segundo, await Enviar(new ObterEventoAlarme { Identidade = 2 }));
            Assert.Equal(new SomaReferenciasEventoAlarme(1), await Enviar(new ObterSomaReferenciasEventoAlarme { Identidade = 1 }));
            // These list queries are sent without page settings, unlike the other tests, and still
            // return both rows in seeding order.
            Assert.Equal(new[] { primeiro, segundo }, (await Enviar(new ObterTodosEventosAlarme())).Itens);
            Assert.Equal(
                new[] { new NomeEventoAlarme(1, "Temperatura alta"), new NomeEventoAlarme(2, "Pressão baixa") },
                (await Enviar(new ObterTodosNomesEventosAlarme())).Itens);
        }
    }
}
