/*
 * Seeds two implement checklists and three items split between them, then checks the
 * implement-checklist-item queries, including one filtered by parent checklist. Each expected item
 * embeds a checklist record with identity and name, so an item equals the query result only if its
 * parent checklist is read back too. Items 1 and 3 share the pulverizador record because both
 * belong to checklist 2.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloChecklist
{
    public sealed class ItensChecklistImplementoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("implementchecklist", new { idimplementchecklist = 1, name = "Plantadeira" });
            Inserir("implementchecklist", new { idimplementchecklist = 2, name = "Pulverizador" });
            Inserir("implementchecklistitem", new { idimplementchecklistitem = 1, idimplementchecklist = 2, name = "Bicos" });
            // Discos sits under checklist 1 between two checklist 2 items. The filtered page
            // therefore has to skip a row in the middle, not just trim the end.
            Inserir("implementchecklistitem", new { idimplementchecklistitem = 2, idimplementchecklist = 1, name = "Discos" });
            Inserir("implementchecklistitem", new { idimplementchecklistitem = 3, idimplementchecklist = 2, name = "Mangueiras" });
            var pulverizador = new ChecklistImplementoItemChecklistImplemento(2, "Pulverizador");
            var bicos = new ItemChecklistImplemento(1, pulverizador, "Bicos");
            var discos = new ItemChecklistImplemento(2, new ChecklistImplementoItemChecklistImplemento(1, "Plantadeira"), "Discos");
            var mangueiras = new ItemChecklistImplemento(3, pulverizador, "Mangueiras");
            var pagina = new ObterTodosItensChecklistImplementoPorChecklistImplemento { IdentidadeChecklistImplemento = 2, NumeroPagina = 1, TamanhoPagina = 10 };

            Assert.Equal(3, await Enviar(new ContarNumeroItensChecklistImplemento()));
            Assert.Equal(bicos, await Enviar(new ObterItemChecklistImplemento { Identidade = 1 }));
            // No rows referencing items are seeded, so the tally holds only identity 1.
            Assert.Equal(new SomaReferenciasItemChecklistImplemento(1), await Enviar(new ObterSomaReferenciasItemChecklistImplemento { Identidade = 1 }));
            Assert.Equal(new[] { bicos, discos, mangueiras }, (await Enviar(new ObterTodosItensChecklistImplemento { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            // Filtering by checklist 2 yields Bicos and Mangueiras, identities 1 and 3, with
            // Discos left out.
            Assert.Equal(new[] { bicos, mangueiras }, (await Enviar(pagina)).Itens);
            Assert.Equal(
                new[] { new NomeItemChecklistImplemento(1, "Bicos"), new NomeItemChecklistImplemento(2, "Discos"), new NomeItemChecklistImplemento(3, "Mangueiras") },
                (await Enviar(new ObterTodosNomesItensChecklistImplemento { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
