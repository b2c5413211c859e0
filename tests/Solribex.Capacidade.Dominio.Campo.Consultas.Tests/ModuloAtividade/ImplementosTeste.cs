/*
 * Seeds two implement types, company 7 and implements 1 and 2, and links implement 1 to operation
 * 1. It then checks the implement queries: the count, the single fetch, the reference sums, both
 * paged lists and the filter by type.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloAtividade
{
    public sealed class ImplementosTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("implementtype", new { idimplementtype = 1, name = "Grade" });
            Inserir("implementtype", new { idimplementtype = 2, name = "Plantadeira" });
            Inserir("company", new { idcompany = 7, name = "Fazenda Boa Vista" });
            Inserir("implement", new { idimplement = 1, idimplementtype = 2, idcompany = 7, name = "Plantadeira 12L", width = 6.5f, leewaytime = 0.25f });
            Inserir("implement", new { idimplement = 2, idimplementtype = 1, idcompany = 7, name = "Grade 14" });
            // Operation 1 is not seeded. When the mapping lists operation as a dependency, Inserir
            // adds it with defaults, and its parents in turn.
            Inserir("implement_operation", new { idimplement = 1, idoperation = 1 });

            var plantadeira = new Implemento(
                1, new TipoImplementoImplemento(2, "Plantadeira"), "Plantadeira 12L", new EmpresaImplemento(7, "Fazenda Boa Vista"), 6.5f, 0.25f);
            // Grade 14 is seeded without width and leewaytime, so both are expected null.
            var grade = new Implemento(2, new TipoImplementoImplemento(1, "Grade"), "Grade 14", new EmpresaImplemento(7, "Fazenda Boa Vista"), null, null);
            var todos = await Enviar(new ObterTodosImplementos { NumeroPagina = 1, TamanhoPagina = 10 });
            var nomes = await Enviar(new ObterTodosNomesImplementos { NumeroPagina = 1, TamanhoPagina = 10 });
            var doTipo = await Enviar(new ObterTodosImplementosPorTipoImplemento { IdentidadeTipoImplemento = 1, NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroImplementos()));
            Assert.Equal(plantadeira, await Enviar(new ObterImplemento { Identidade = 1 }));
            Assert.Equal(new SomaReferenciasImplemento(1, 1), await Enviar(new ObterSomaReferenciasImplemento { Identidade = 1 }));
            // Both pages run in identity order, with the plantadeira first.
            Assert.Equal(new[] { plantadeira, grade }, todos.Itens);
            Assert.Equal(new[] { new NomeImplemento(1, "Plantadeira 12L"), new NomeImplemento(2, "Grade 14") }, nomes.Itens);
            // Only implement 2 has type 1.
            Assert.Equal(new[] { grade }, doTipo.Itens);
        }
    }
}
