/*
 * Seeds two alarm event types and three alarm events, sends each alarm event type read query and
 * compares the replies with values built from the seeds. The events exist only to give type 1 two
 * references and type 2 one.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloEvento
{
    public sealed class TiposEventoAlarmeTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("alarmeventtype", new { idalarmeventtype = 1, name = "Motor" });
            Inserir("alarmeventtype", new { idalarmeventtype = 2, name = "Hidráulico" });
            Inserir("alarmevent", new { idalarmevent = 1, idalarmeventtype = 1 });
            Inserir("alarmevent", new { idalarmevent = 2, idalarmeventtype = 2 });
            // Event 3 adds a second reference to type 1, so type 1 has two referencing events and
            // type 2 has one.
            Inserir("alarmevent", new { idalarmevent = 3, idalarmeventtype = 1 });

            Assert.Equal(2L, await Enviar(new ContarNumeroTiposEventoAlarme()));
            Assert.Equal(new TipoEventoAlarme(2, "Hidráulico"), await Enviar(new ObterTipoEventoAlarme { Identidade = 2 }));
            // For type 1 the expected values are its identity 1 and the two events 1 and 3 that
            // reference it.
            Assert.Equal(new SomaReferenciasTipoEventoAlarme(1, 2), await Enviar(new ObterSomaReferenciasTipoEventoAlarme { Identidade = 1 }));
            Assert.Equal(new[] { new TipoEventoAlarme(1, "Motor"), new TipoEventoAlarme(2, "Hidráulico") }, (await Enviar(new ObterTodasTiposEventoAlarme())).Itens);
            Assert.Equal(
                new[] { new NomeTipoEventoAlarme(1, "Motor"), new NomeTipoEventoAlarme(2, "Hidráulico") },
                (await Enviar(new ObterTodosNomesTiposEventoAlarme())).Itens);
        }
    }
}
