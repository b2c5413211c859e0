/*
 * Seeds one activity type, two activities, one implement type and two implement-type/activity
 * links, then checks the implement-type-activity queries against them. A link is keyed by the pair
 * of implement-type and activity identities, so the lookup and the reference tally each take two
 * identities. Only one link carries the transfer and work limits and a recommendation.
 */
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloAtividade
{
    public sealed class TiposImplementoAtividadeTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("activitytype", new { idactivitytype = 3, name = "Preparo" });
            Inserir("activity", new { idactivity = 1, idactivitytype = 3, name = "Gradagem" });
            Inserir("activity", new { idactivity = 2, idactivitytype = 3, name = "Subsolagem" });
            Inserir("implementtype", new { idimplementtype = 6, name = "Grade" });
            Inserir("implementtype_activity", new { idimplementtype = 6, idactivity = 2 });
            Inserir("implementtype_activity", new
            {
                idimplementtype = 6, idactivity = 1, minimumrpmtransfer = 1f, maximumrpmtransfer = 2f, minimumspeedtransfer = 3f, maximumspeedtransfer = 4f,
                minimumrpmwork = 5f, maximumrpmwork = 6f, minimumspeedwork = 7f, maximumspeedwork = 8f, implementtype_recommencation = "Solo seco",
            });

            var tipoImplemento = new TipoImplementoTipoImplementoAtividade(6, "Grade");
            // The eight floats follow the seeded column order: transfer rpm 1 to 2, transfer speed
            // 3 to 4, work rpm 5 to 6, work speed 7 to 8.
            var gradagem = new TipoImplementoAtividade(
                tipoImplemento, new AtividadeTipoImplementoAtividade(new TipoAtividadeAtividade(3, "Preparo"), 1, "Gradagem"),
                1f, 2f, 3f, 4f, 5f, 6f, 7f, 8f, "Solo seco");
            var todas = await Enviar(new ObterTodasTiposImplementoAtividade { NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroTiposImplementoAtividade()));
            Assert.Equal(gradagem, await Enviar(new ObterTipoImplementoAtividade { TipoImplemento = 6, Atividade = 1 }));
            Assert.Equal(
                new SomaReferenciasTipoImplementoAtividade(6, 1),
                await Enviar(new ObterSomaReferenciasTipoImplementoAtividade { IdentidadeTipoImplemento = 6, IdentidadeAtividade = 1 }));
            Assert.Equal(gradagem, todas.Itens[0]);
            // Only the first item is compared in full. The second link's unset limits are never
            // asserted, and only the activity descriptions fix the order Gradagem then Subsolagem.
            Assert.Equal(new[] { "Gradagem", "Subsolagem" }, todas.Itens.Select(item => item.atividade.descricao));
        }
    }
}
