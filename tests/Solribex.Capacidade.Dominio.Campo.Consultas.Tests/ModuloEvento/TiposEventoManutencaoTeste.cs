/*
 * Seeds two maintenance event types and three maintenance events, then sends each maintenance
 * event type read query and checks the reply against records built from the seeds. The events give
 * type 1 two references and type 2 one, which the references query must tell apart.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloEvento
{
    public sealed class TiposEventoManutencaoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("maintenanceeventtype", new { idmaintenanceeventtype = 1, name = "Preventiva" });
            Inserir("maintenanceeventtype", new { idmaintenanceeventtype = 2, name = "Corretiva" });
            Inserir("maintenanceevent", new { idmaintenanceevent = 1, idmaintenanceeventtype = 1 });
            Inserir("maintenanceevent", new { idmaintenanceevent = 2, idmaintenanceeventtype = 2 });
            // A third event on type 1 makes its reference count differ from type 2's, so a query
            // that ignored the identity would fail.
            Inserir("maintenanceevent", new { idmaintenanceevent = 3, idmaintenanceeventtype = 1 });

            Assert.Equal(2L, await Enviar(new ContarNumeroTiposEventoManutencao()));
            Assert.Equal(new TipoEventoManutencao(2, "Corretiva"), await Enviar(new ObterTipoEventoManutencao { Identidade = 2 }));
            // Expects identity 1 and a count of 2, from events 1 and 3.
            Assert.Equal(new SomaReferenciasTipoEventoManutencao(1, 2), await Enviar(new ObterSomaReferenciasTipoEventoManutencao { Identidade = 1 }));
            Assert.Equal(new[] { new TipoEventoManutencao(1, "Preventiva"), new TipoEventoManutencao(2, "Corretiva") }, (await Enviar(new ObterTodasTiposEventoManutencao())).Itens);
            Assert.Equal(
                new[] { new NomeTipoEventoManutencao(1, "Preventiva"), new NomeTipoEventoManutencao(2, "Corretiva") },
                (await Enviar(new ObterTodosNomesTiposEventoManutencao())).Itens);
        }
    }
}
