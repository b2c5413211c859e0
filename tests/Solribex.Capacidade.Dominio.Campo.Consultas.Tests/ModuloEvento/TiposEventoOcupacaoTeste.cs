/*
 * Seeds two occupation event types with distinct classifications and three occupation events, then
 * sends each occupation event type read query and compares the replies with records built from the
 * seeds. The classification values are cast straight to the enum, so the expected records hold
 * whatever numeric classification was seeded.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEvento.TiposEventoOcupacao;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloEvento
{
    public sealed class TiposEventoOcupacaoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            // Classifications 3 and 2 differ so that a mix-up between the two rows would show in
            // the comparisons.
            Inserir("ocupationeventtype", new { idocupationeventtype = 1, name = "Produtivo", classification = 3 });
            Inserir("ocupationeventtype", new { idocupationeventtype = 2, name = "Parada", classification = 2 });
            Inserir("ocupationevent", new { idocupationevent = 1, idocupationeventtype = 1 });
            Inserir("ocupationevent", new { idocupationevent = 2, idocupationeventtype = 2 });
            Inserir("ocupationevent", new { idocupationevent = 3, idocupationeventtype = 1 });
            var produtivo = new TipoEventoOcupacao(1, "Produtivo", (ClassificacaoTipoEventoOcupacao)3);
            var parada = new TipoEventoOcupacao(2, "Parada", (ClassificacaoTipoEventoOcupacao)2);

            Assert.Equal(2L, await Enviar(new ContarNumeroTiposEventoOcupacao()));
            Assert.Equal(parada, await Enviar(new ObterTipoEventoOcupacao { Identidade = 2 }));
            // Identity 1 and 2 referencing events, events 1 and 3, are expected for type 1.
            Assert.Equal(new SomaReferenciasTipoEventoOcupacao(1, 2), await Enviar(new ObterSomaReferenciasTipoEventoOcupacao { Identidade = 1 }));
            Assert.Equal(new[] { produtivo, parada }, (await Enviar(new ObterTodasTiposEventoOcupacao())).Itens);
            Assert.Equal(
                new[] { new NomeTipoEventoOcupacao(1, "Produtivo"), new NomeTipoEventoOcupacao(2, "Parada") },
                (await Enviar(new ObterTodosNomesTiposEventoOcupacao())).Itens);
        }
    }
}
