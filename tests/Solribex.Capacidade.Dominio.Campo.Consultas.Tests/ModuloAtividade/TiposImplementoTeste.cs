/*
 * Seeds one implement checklist, two implement types, two implements and one
 * implement-type/activity link, then checks that each implement-type query reads them back by
 * value. Only the first type is tied to the checklist. The checklist is embedded in the returned
 * implement type.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloAtividade
{
    public sealed class TiposImplementoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("implementchecklist", new { idimplementchecklist = 3, name = "Checklist grade" });
            Inserir("implementtype", new { idimplementtype = 1, name = "Grade", idimplementchecklist = 3 });
            Inserir("implementtype", new { idimplementtype = 2, name = "Plantadeira" });
            Inserir("implement", new { idimplement = 1, idimplementtype = 1, name = "Grade 14" });
            Inserir("implement", new { idimplement = 2, idimplementtype = 1, name = "Grade 18" });
            Inserir("implementtype_activity", new { idimplementtype = 1, idactivity = 1 });

            var grade = new TipoImplemento(1, "Grade", new ChecklistImplementoTipoImplemento(3, "Checklist grade"));
            var todos = await Enviar(new ObterTodosTiposImplemento { NumeroPagina = 1, TamanhoPagina = 10 });
            var nomes = await Enviar(new ObterTodosNomesTiposImplemento { NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroTiposImplemento()));
            Assert.Equal(grade, await Enviar(new ObterTipoImplemento { Identidade = 1 }));
            // Expected tally for type 1: identity 1, then the two implement rows Grade 14 and
            // Grade 18, then the single implementtype_activity row.
            Assert.Equal(new SomaReferenciasTipoImplemento(1, 2, 1), await Enviar(new ObterSomaReferenciasTipoImplemento { Identidade = 1 }));
            // Plantadeira was seeded without idimplementchecklist, so its expected checklist is
            // null rather than an empty record.
            Assert.Equal(new[] { grade, new TipoImplemento(2, "Plantadeira", null) }, todos.Itens);
            Assert.Equal(new[] { new NomeTipoImplemento(1, "Grade"), new NomeTipoImplemento(2, "Plantadeira") }, nomes.Itens);
        }
    }
}
