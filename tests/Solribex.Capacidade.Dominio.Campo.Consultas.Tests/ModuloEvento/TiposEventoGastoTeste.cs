/*
 * Seeds two expense event types and three expense events, then sends every expense event type read
 * query and compares the replies with records made from the seeds. The events only serve to give
 * the types different reference counts.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloEvento
{
    public sealed class TiposEventoGastoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("expenseeventtype", new { idexpenseeventtype = 1, name = "Insumos" });
            Inserir("expenseeventtype", new { idexpenseeventtype = 2, name = "Mão de obra" });
            Inserir("expenseevent", new { idexpenseevent = 1, idexpenseeventtype = 1 });
            Inserir("expenseevent", new { idexpenseevent = 2, idexpenseeventtype = 2 });
            // With this row, type 1 is referenced by events 1 and 3 while type 2 is referenced
            // only by event 2.
            Inserir("expenseevent", new { idexpenseevent = 3, idexpenseeventtype = 1 });

            Assert.Equal(2L, await Enviar(new ContarNumeroTiposEventoGasto()));
            Assert.Equal(new TipoEventoGasto(2, "Mão de obra"), await Enviar(new ObterTipoEventoGasto { Identidade = 2 }));
            // Identity 1 followed by 2, the number of seeded events whose type column is 1.
            Assert.Equal(new SomaReferenciasTipoEventoGasto(1, 2), await Enviar(new ObterSomaReferenciasTipoEventoGasto { Identidade = 1 }));
            Assert.Equal(new[] { new TipoEventoGasto(1, "Insumos"), new TipoEventoGasto(2, "Mão de obra") }, (await Enviar(new ObterTodasTiposEventoGasto())).Itens);
            Assert.Equal(
                new[] { new NomeTipoEventoGasto(1, "Insumos"), new NomeTipoEventoGasto(2, "Mão de obra") },
                (await Enviar(new ObterTodosNomesTiposEventoGasto())).Itens);
        }
    }
}
