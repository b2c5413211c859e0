/*
 * Seeds one occupation event type with a classification and two occupation events, sends each
 * occupation event read query and compares the replies with records built from the seeds. Event 2
 * points at type 7, which is not inserted, so the query must yield that type with classification 1
 * and a name made of the table name and identity.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEvento.TiposEventoOcupacao;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloEvento
{
    public sealed class EventosOcupacaoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("ocupationeventtype", new { idocupationeventtype = 4, name = "Parada", classification = 2 });
            Inserir("ocupationevent", new { idocupationevent = 1, idocupationeventtype = 4, name = "Abastecimento", measurementunit = 3 });
            Inserir("ocupationevent", new { idocupationevent = 2, idocupationeventtype = 7, name = "Manobra", measurementunit = 5 });
            var primeiro = new EventoOcupacao(1, new TipoEventoOcupacaoEventoOcupacao(4, (ClassificacaoTipoEventoOcupacao)2, "Parada"), "Abastecimento", (UnidadeMedida)3);
            // Classification 1 and the name "ocupationeventtype 7" are expected for the unseeded
            // type 7; only type 4 was given explicit values.
            var segundo = new EventoOcupacao(2, new TipoEventoOcupacaoEventoOcupacao(7, (ClassificacaoTipoEventoOcupacao)1, "ocupationeventtype 7"), "Manobra", (UnidadeMedida)5);

            Assert.Equal(2L, await Enviar(new ContarNumeroEventosOcupacao()));
            // The expected event carries the type's classification 2 from the seeded type row, so
            // the lookup must join the type table.
            Assert.Equal(primeiro, await Enviar(new ObterEventoOcupacao { Identidade = 1 }));
            // Only the requested identity 2 is expected, since no rows referencing event 2 are
            // seeded.
            Assert.Equal(new SomaReferenciasEventoOcupacao(2), await Enviar(new ObterSomaReferenciasEventoOcupacao { Identidade = 2 }));
            Assert.Equal(new[] { primeiro, segundo }, (await Enviar(new ObterTodosEventosOcupacao())).Itens);
            Assert.Equal(
                new[] { new NomeEventoOcupacao(1, "Abastecimento"), new NomeEventoOcupacao(2, "Manobra") },
                (await Enviar(new ObterTodosNomesEventosOcupacao())).Itens);
        }
    }
}
