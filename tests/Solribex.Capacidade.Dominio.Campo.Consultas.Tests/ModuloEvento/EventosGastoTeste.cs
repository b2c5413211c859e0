/*
 * Seeds one expense event type and two expense events, then sends each expense event read query
 * and compares its reply with values built from those seeds. Event 2 points at type 7, which is
 * never inserted here, so its expectation needs the query to still yield a type with a name formed
 * from the table name and identity.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloEvento
{
    public sealed class EventosGastoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("expenseeventtype", new { idexpenseeventtype = 4, name = "Insumos" });
            Inserir("expenseevent", new { idexpenseevent = 1, idexpenseeventtype = 4, name = "Combustível", measurementunit = 3, defaultvalue = 90.5f });
            Inserir("expenseevent", new { idexpenseevent = 2, idexpenseeventtype = 7, name = "Peças", measurementunit = 5 });
            var primeiro = new EventoGasto(1, new TipoEventoGastoEventoGasto(4, "Insumos"), "Combustível", (UnidadeMedida)3, 90.5f);
            // Event 2 is seeded without a defaultvalue column, so its expected last argument is
            // null.
            var segundo = new EventoGasto(2, new TipoEventoGastoEventoGasto(7, "expenseeventtype 7"), "Peças", (UnidadeMedida)5, null);

            Assert.Equal(2L, await Enviar(new ContarNumeroEventosGasto()));
            Assert.Equal(segundo, await Enviar(new ObterEventoGasto { Identidade = 2 }));
            // The single expected value equals the requested identity 1; no rows that reference
            // event 1 are seeded.
            Assert.Equal(new SomaReferenciasEventoGasto(1), await Enviar(new ObterSomaReferenciasEventoGasto { Identidade = 1 }));
            Assert.Equal(new[] { primeiro, segundo }, (await Enviar(new ObterTodosEventosGasto())).Itens);
            Assert.Equal(
                new[] { new NomeEventoGasto(1, "Combustível"), new NomeEventoGasto(2, "Peças") },
                (await Enviar(new ObterTodosNomesEventosGasto())).Itens);
        }
    }
}
