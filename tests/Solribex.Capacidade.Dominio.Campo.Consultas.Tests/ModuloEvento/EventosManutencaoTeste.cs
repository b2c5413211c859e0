/*
 * Seeds one maintenance event type and two maintenance events, sends every read query for
 * maintenance events and checks each reply against records built from the same values. Event 2
 * references type 7, which this test never inserts, so the expected type name
 * "maintenanceeventtype 7" must come from the data the query reads rather than from these seeds.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloEvento
{
    public sealed class EventosManutencaoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("maintenanceeventtype", new { idmaintenanceeventtype = 4, name = "Preventiva" });
            Inserir("maintenanceevent", new { idmaintenanceevent = 1, idmaintenanceeventtype = 4, name = "Troca de óleo", measurementunit = 3, defaultvalue = 90.5f });
            Inserir("maintenanceevent", new { idmaintenanceevent = 2, idmaintenanceeventtype = 7, name = "Revisão", measurementunit = 5 });
            var primeiro = new EventoManutencao(1, new TipoEventoManutencaoEventoManutencao(4, "Preventiva"), "Troca de óleo", (UnidadeMedida)3, 90.5f);
            // No defaultvalue is seeded for event 2, which is why null is expected as its last
            // argument.
            var segundo = new EventoManutencao(2, new TipoEventoManutencaoEventoManutencao(7, "maintenanceeventtype 7"), "Revisão", (UnidadeMedida)5, null);

            Assert.Equal(2L, await Enviar(new ContarNumeroEventosManutencao()));
            Assert.Equal(segundo, await Enviar(new ObterEventoManutencao { Identidade = 2 }));
            // With nothing seeded that refers to event 1, the only expected value is the identity
            // that was asked for.
            Assert.Equal(new SomaReferenciasEventoManutencao(1), await Enviar(new ObterSomaReferenciasEventoManutencao { Identidade = 1 }));
            // Assert.Equal on two sequences is order-sensitive, so the list must return event 1
            // before event 2.
            Assert.Equal(new[] { primeiro, segundo }, (await Enviar(new ObterTodosEventosManutencao())).Itens);
            Assert.Equal(
                new[] { new NomeEventoManutencao(1, "Troca de óleo"), new NomeEventoManutencao(2, "Revisão") },
                (await Enviar(new ObterTodosNomesEventosManutencao())).Itens);
        }
    }
}
