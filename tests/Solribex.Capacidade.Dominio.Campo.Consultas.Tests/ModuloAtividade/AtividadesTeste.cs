/*
 * Seeds two activity types, app 4 and activities 1 and 2, and adds one row pointing at activity 1
 * in each of four linking tables. It then checks the activity queries: the count, the single fetch
 * with type and app nested, the reference sums, the paged lists and the filter by type.
 */
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloAtividade
{
    public sealed class AtividadesTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("activitytype", new { idactivitytype = 1, name = "Preparo" });
            Inserir("activitytype", new { idactivitytype = 2, name = "Trato" });
            Inserir("app", new { idapp = 4, name = "Campo" });
            Inserir("activity", new { idactivity = 1, idactivitytype = 2, idapp = 4, name = "Adubação" });
            Inserir("activity", new { idactivity = 2, idactivitytype = 1, idapp = 4, name = "Gradagem" });
            // These four rows reference activity 1 only. Inserir adds any missing parent row they
            // name when the table's mapping lists it.
            Inserir("operation", new { idoperation = 1, idactivity = 1 });
            Inserir("fleet_activity", new { idfleet = 1, idactivity = 1 });
            Inserir("implementtype_activity", new { idimplementtype = 1, idactivity = 1 });
            Inserir("tacticalcontract", new { idmicroplanning = 1, idactivity = 1 });

            var adubacao = new Atividade
            {
                TipoAtividade = new TipoAtividadeAtividade(2, "Trato"), Identidade = 1, Nome = "Adubação", Aplicativo = new AplicativoAtividade(4, "Campo"),
            };
            var todas = await Enviar(new ObterTodasAtividades { NumeroPagina = 1, TamanhoPagina = 10 });
            var nomes = await Enviar(new ObterTodosNomesAtividades { NumeroPagina = 1, TamanhoPagina = 10 });
            var doTipo = await Enviar(new ObterTodasAtividadesPorTipoAtividade { IdentidadeTipoAtividade = 2, NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroAtividades()));
            Assert.Equal(adubacao, await Enviar(new ObterAtividade { Identidade = 1 }));
            Assert.Equal(new SomaReferenciasAtividade(1, 4), await Enviar(new ObterSomaReferenciasAtividade { Identidade = 1 }));
            // Items are expected in identity order. Item 1, Gradagem, carries type 1, which was
            // seeded first, while Adubação carries type 2.
            Assert.Equal(adubacao, todas.Itens[0]);
            Assert.Equal(new TipoAtividadeAtividade(1, "Preparo"), todas.Itens[1].TipoAtividade);
            Assert.Equal(new[] { new NomeAtividade(1, "Adubação"), new NomeAtividade(2, "Gradagem") }, nomes.Itens);
            // Only activity 1 has type 2.
            Assert.Equal(new[] { 1 }, doTipo.Itens.Select(atividade => atividade.Identidade));
        }
    }
}
