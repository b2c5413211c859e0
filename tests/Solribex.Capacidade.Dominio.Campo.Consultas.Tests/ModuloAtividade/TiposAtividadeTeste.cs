/*
 * Seeds two activity types, two activities and one strategic contract row, then checks that each
 * activity-type query reads them back: the count, a single lookup, the reference tally, and the
 * paged full and name-only lists. Results are compared by value equality against records built in
 * the test, and list assertions fix the item order the queries must return.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloAtividade
{
    public sealed class TiposAtividadeTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("activitytype", new { idactivitytype = 1, name = "Preparo" });
            Inserir("activitytype", new { idactivitytype = 2, name = "Trato" });
            Inserir("activity", new { idactivity = 1, idactivitytype = 2, name = "Adubação" });
            Inserir("activity", new { idactivity = 2, idactivitytype = 2, name = "Pulverização" });
            Inserir("strategiccontract", new { idplanning = 1, idactivitytype = 2, name = "Safra" });

            var todos = await Enviar(new ObterTodosTiposAtividade { NumeroPagina = 1, TamanhoPagina = 10 });
            var nomes = await Enviar(new ObterTodosNomesTiposAtividade { NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroTiposAtividade()));
            Assert.Equal(new TipoAtividade(2, "Trato"), await Enviar(new ObterTipoAtividade { Identidade = 2 }));
            // The expected tally traces to the seed: identity 2, then the two activity rows with
            // idactivitytype 2, then the one strategiccontract row with idactivitytype 2. Type 1
            // is referenced by nothing, which is why type 2 is the one checked.
            Assert.Equal(new SomaReferenciasTipoAtividade(2, 2, 1), await Enviar(new ObterSomaReferenciasTipoAtividade { Identidade = 2 }));
            Assert.Equal(new[] { new TipoAtividade(1, "Preparo"), new TipoAtividade(2, "Trato") }, todos.Itens);
            Assert.Equal(new[] { new NomeTipoAtividade(1, "Preparo"), new NomeTipoAtividade(2, "Trato") }, nomes.Itens);
        }
    }
}
