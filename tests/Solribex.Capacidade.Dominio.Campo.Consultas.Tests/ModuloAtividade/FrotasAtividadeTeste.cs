/*
 * Seeds activity type 3, activity 5 and fleets 1 and 2, and links both fleets to activity 5. It
 * then checks the fleet-activity queries: the count, the fetch by both keys, the reference sums
 * and the paged list.
 */
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloAtividade
{
    public sealed class FrotasAtividadeTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("activitytype", new { idactivitytype = 3, name = "Preparo" });
            // No idapp is given, so if that column is NOT NULL, Inserir sets it to 1.
            Inserir("activity", new { idactivity = 5, idactivitytype = 3, name = "Gradagem" });
            Inserir("fleet", new { idfleet = 1, name = "Frota A" });
            Inserir("fleet", new { idfleet = 2, name = "Frota B" });
            Inserir("fleet_activity", new { idfleet = 2, idactivity = 5 });
            Inserir("fleet_activity", new { idfleet = 1, idactivity = 5 });

            var atividade = new AtividadeFrotaAtividade(new TipoAtividadeAtividade(3, "Preparo"), 5, "Gradagem");
            var todas = await Enviar(new ObterTodasFrotasAtividade { NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroFrotasAtividade()));
            Assert.Equal(
                new FrotaAtividade(new FrotaFrotaAtividade(2, "Frota B"), atividade),
                await Enviar(new ObterFrotaAtividade { Frota = 2, Atividade = 5 }));
            Assert.Equal(
                new SomaReferenciasFrotaAtividade(2, 5),
                await Enviar(new ObterSomaReferenciasFrotaAtividade { IdentidadeFrota = 2, IdentidadeAtividade = 5 }));
            // The fleet 2 link was inserted first, so expecting Frota A first checks that the list
            // is ordered rather than returned in insertion order.
            Assert.Equal(new[] { "Frota A", "Frota B" }, todas.Itens.Select(frotaAtividade => frotaAtividade.Frota.Nome));
            // Both links share activity 5, so each item nests the same activity with type 3.
            Assert.All(todas.Itens, frotaAtividade => Assert.Equal(atividade, frotaAtividade.Atividade));
        }
    }
}
