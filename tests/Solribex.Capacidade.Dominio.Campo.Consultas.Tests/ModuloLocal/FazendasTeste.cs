/*
 * Seeds one company, two farms owned by it with one carrying area and boundary bytes, and two
 * sectors in farm 2, then sends each farm read query and checks the replies. Both expected farms
 * share one company record because both seeded farms point at company 7.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloLocal
{
    public sealed class FazendasTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("company", new { idcompany = 7, name = "Agro Sul" });
            Inserir("farm", new { idfarm = 1, idcompany = 7, name = "Santa Rita", area = 120.5f, boundary = new byte[] { 1, 2, 3 } });
            Inserir("farm", new { idfarm = 2, idcompany = 7, name = "Boa Vista" });
            Inserir("sector", new { idsector = 1, idfarm = 2 });
            Inserir("sector", new { idsector = 2, idfarm = 2 });

            var empresa = new EmpresaFazenda(7, "Agro Sul");
            var santaRita = new Fazenda(1, "Santa Rita", empresa, 120.5f, new byte[] { 1, 2, 3 });
            // Farm 2 has no area or boundary seeded, so both are expected as null.
            var boaVista = new Fazenda(2, "Boa Vista", empresa, null, null);
            Assert.Equal(2, await Enviar(new ContarNumeroFazendas()));
            Assert.Equivalent(santaRita, await Enviar(new ObterFazenda { Identidade = 1 }), strict: true);
            // Identity 2 and the two sectors that reference farm 2; farm 1 is used elsewhere so
            // the counts cannot be confused.
            Assert.Equal(new SomaReferenciasFazenda(2, 2), await Enviar(new ObterSomaReferenciasFazenda { Identidade = 2 }));
            Assert.Equivalent(
                new[] { santaRita, boaVista },
                (await Enviar(new ObterTodasFazendas { NumeroPagina = 1, TamanhoPagina = 10 })).Itens,
                strict: true);
            Assert.Equal(
                new[] { new NomeFazenda(1, "Santa Rita"), new NomeFazenda(2, "Boa Vista") },
                (await Enviar(new ObterTodosNomesFazendas { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
