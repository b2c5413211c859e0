/*
 * Seeds two farms, two sectors with one carrying area and boundary bytes, and two fields in sector
 * 1, then sends each block read query and compares the replies with blocks built from the seeds.
 * Paged queries use page size 10, larger than the two seeded rows, so each single page is expected
 * to hold every matching row.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloLocal
{
    public sealed class BlocosTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("farm", new { idfarm = 4, name = "Santa Rita" });
            Inserir("farm", new { idfarm = 5, name = "Boa Vista" });
            Inserir("sector", new { idsector = 1, idfarm = 5, name = "Norte", area = 42.5f, boundary = new byte[] { 9, 8 } });
            Inserir("sector", new { idsector = 2, idfarm = 4, name = "Sul" });
            Inserir("field", new { idfield = 1, idsector = 1 });
            Inserir("field", new { idfield = 2, idsector = 1 });

            // Sector 1 belongs to farm 5, so its expected farm is "Boa Vista" though farm 4 was
            // inserted first.
            var norte = new Bloco(new FazendaBloco(5, "Boa Vista"), 1, "Norte", 42.5f, new byte[] { 9, 8 });
            var sul = new Bloco(new FazendaBloco(4, "Santa Rita"), 2, "Sul", null, null);
            Assert.Equal(2, await Enviar(new ContarNumeroBlocos()));
            // Equivalent compares members one by one, including byte array contents, and strict
            // rejects extra members on the actual value; plain Equal would depend on the type's
            // own equality for the array.
            Assert.Equivalent(norte, await Enviar(new ObterBloco { Identidade = 1 }), strict: true);
            // Identity 1 and the two fields seeded in sector 1.
            Assert.Equal(new SomaReferenciasBloco(1, 2), await Enviar(new ObterSomaReferenciasBloco { Identidade = 1 }));
            Assert.Equivalent(new[] { norte, sul }, (await Enviar(new ObterTodosBlocos { NumeroPagina = 1, TamanhoPagina = 10 })).Itens, strict: true);
            // Filtering by farm 5 must return only sector 1, since sector 2 belongs to farm 4.
            Assert.Equivalent(
                new[] { norte },
                (await Enviar(new ObterTodosBlocosPorFazenda { IdentidadeFazenda = 5, NumeroPagina = 1, TamanhoPagina = 10 })).Itens,
                strict: true);
            Assert.Equal(
                new[] { new NomeBloco(1, "Norte"), new NomeBloco(2, "Sul") },
                (await Enviar(new ObterTodosNomesBlocos { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
