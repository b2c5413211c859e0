/*
 * Seeds two implement checklists, two items both under checklist 2, and one implement type
 * pointing at checklist 2, then checks the implement-checklist queries. These are the count,
 * lookup, reference tally and both paged lists. The count is asserted against the int 2, not a
 * long, and each paged list is read inline from its awaited result.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloChecklist
{
    public sealed class ChecklistsImplementoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("implementchecklist", new { idimplementchecklist = 1, name = "Plantadeira" });
            Inserir("implementchecklist", new { idimplementchecklist = 2, name = "Pulverizador" });
            Inserir("implementchecklistitem", new { idimplementchecklistitem = 1, idimplementchecklist = 2, name = "Bicos" });
            Inserir("implementchecklistitem", new { idimplementchecklistitem = 2, idimplementchecklist = 2, name = "Mangueiras" });
            Inserir("implementtype", new { idimplementtype = 1, name = "Barra", idimplementchecklist = 2 });

            Assert.Equal(2, await Enviar(new ContarNumeroChecklistsImplemento()));
            Assert.Equal(new ChecklistImplemento(2, "Pulverizador"), await Enviar(new ObterChecklistImplemento { Identidade = 2 }));
            // Tally for checklist 2: identity 2, then the two implementchecklistitem rows Bicos
            // and Mangueiras, then the single implementtype row Barra. Checklist 1 has no
            // referencing rows.
            Assert.Equal(
                new SomaReferenciasChecklistImplemento(2, 2, 1),
                await Enviar(new ObterSomaReferenciasChecklistImplemento { Identidade = 2 }));
            // Both paged lists expect identity 1 before identity 2, which matches the seed order.
            Assert.Equal(
                new[] { new ChecklistImplemento(1, "Plantadeira"), new ChecklistImplemento(2, "Pulverizador") },
                (await Enviar(new ObterTodosChecklistsImplemento { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            Assert.Equal(
                new[] { new NomeChecklistImplemento(1, "Plantadeira"), new NomeChecklistImplemento(2, "Pulverizador") },
                (await Enviar(new ObterTodosNomesChecklistsImplemento { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
