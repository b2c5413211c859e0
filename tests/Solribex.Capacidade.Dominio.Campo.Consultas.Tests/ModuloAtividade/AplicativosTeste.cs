/*
 * Seeds apps 1 and 2, with two activities under app 2. It then checks the app queries: the count,
 * the single fetch, the reference sums and both paged lists.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloAtividade
{
    public sealed class AplicativosTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("app", new { idapp = 1, name = "Campo" });
            Inserir("app", new { idapp = 2, name = "Oficina" });
            // Both activities point at app 2 and none at app 1. Any NOT NULL columns they leave
            // out get Inserir's defaults.
            Inserir("activity", new { idactivity = 1, idapp = 2, name = "Plantio" });
            Inserir("activity", new { idactivity = 2, idapp = 2, name = "Colheita" });

            var todos = await Enviar(new ObterTodosAplicativos { NumeroPagina = 1, TamanhoPagina = 10 });
            var nomes = await Enviar(new ObterTodosNomesAplicativos { NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroAplicativos()));
            Assert.Equal(new Aplicativo { Identidade = 2, Nome = "Oficina" }, await Enviar(new ObterAplicativo { Identidade = 2 }));
            Assert.Equal(new SomaReferenciasAplicativo(2, 2), await Enviar(new ObterSomaReferenciasAplicativo { Identidade = 2 }));
            // Both pages are expected in identity order, with a page size large enough to hold
            // every row.
            Assert.Equal(new[] { new Aplicativo { Identidade = 1, Nome = "Campo" }, new Aplicativo { Identidade = 2, Nome = "Oficina" } }, todos.Itens);
            Assert.Equal(new[] { new NomeAplicativo(1, "Campo"), new NomeAplicativo(2, "Oficina") }, nomes.Itens);
        }
    }
}
