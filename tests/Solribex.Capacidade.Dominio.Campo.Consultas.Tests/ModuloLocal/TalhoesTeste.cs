/*
 * Seeds one farm, two sectors, two fields and two missions on field 1, then sends each field read
 * query and compares the replies with fields built from the seeds. Each expected field nests its
 * sector, which nests the farm, so the queries must join through sector to farm. Paged queries
 * request page size 10, enough for both rows.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloLocal
{
    public sealed class TalhoesTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("farm", new { idfarm = 3, name = "Boa Vista" });
            Inserir("sector", new { idsector = 6, idfarm = 3, name = "Norte" });
            Inserir("sector", new { idsector = 7, idfarm = 3, name = "Sul" });
            Inserir("field", new { idfield = 1, idsector = 7, name = "T-01", area = 8.25f, boundary = new byte[] { 4, 5 } });
            Inserir("field", new { idfield = 2, idsector = 6, name = "T-02" });
            // Both mission rows share order service 1 and field 1 but differ in operation, giving
            // field 1 two references.
            Inserir("mission", new { idorderservice = 1, idoperation = 1, idfield = 1 });
            Inserir("mission", new { idorderservice = 1, idoperation = 2, idfield = 1 });

            var fazenda = new FazendaBloco(3, "Boa Vista");
            // Field 1 sits in sector 7, "Sul", and carries area and boundary bytes that Equivalent
            // compares by content.
            var t01 = new Talhao(new BlocoTalhao(fazenda, 7, "Sul"), 1, "T-01", 8.25f, new byte[] { 4, 5 });
            var t02 = new Talhao(new BlocoTalhao(fazenda, 6, "Norte"), 2, "T-02", null, null);
            Assert.Equal(2, await Enviar(new ContarNumeroTalhoes()));
            Assert.Equivalent(t01, await Enviar(new ObterTalhao { Identidade = 1 }), strict: true);
            // Identity 1 and the two seeded missions on field 1.
            Assert.Equal(new SomaReferenciasTalhao(1, 2), await Enviar(new ObterSomaReferenciasTalhao { Identidade = 1 }));
            Assert.Equivalent(new[] { t01, t02 }, (await Enviar(new ObterTodosTalhoes { NumeroPagina = 1, TamanhoPagina = 10 })).Itens, strict: true);
            // Filtering by sector 6 must return only field 2, since field 1 lies in sector 7.
            Assert.Equivalent(
                new[] { t02 },
                (await Enviar(new ObterTodosTalhoesPorBloco { IdentidadeBloco = 6, NumeroPagina = 1, TamanhoPagina = 10 })).Itens,
                strict: true);
            Assert.Equal(
                new[] { new NomeTalhao(1, "T-01"), new NomeTalhao(2, "T-02") },
                (await Enviar(new ObterTodosNomesTalhoes { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
