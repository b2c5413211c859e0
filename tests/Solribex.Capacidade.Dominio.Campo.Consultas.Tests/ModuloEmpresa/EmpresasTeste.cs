/*
 * Seeds two companies and, for the second, two work shifts and one farm, then checks the count,
 * single-item, reference-sum, list and name queries for companies.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloEmpresa
{
    public sealed class EmpresasTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("company", new { idcompany = 1, name = "Solribex" });
            Inserir("company", new { idcompany = 2, name = "Agro Sul" });
            // Only company 2 gets child rows, so its reference sums are non-zero while company 1
            // stays a plain entry in the lists.
            Inserir("workshift", new { idworkshift = 1, idcompany = 2 });
            Inserir("workshift", new { idworkshift = 2, idcompany = 2 });
            Inserir("farm", new { idfarm = 1, idcompany = 2 });

            Assert.Equal(2, await Enviar(new ContarNumeroEmpresas()));
            Assert.Equal(new Empresa(2, "Agro Sul"), await Enviar(new ObterEmpresa { Identidade = 2 }));
            // After the id 2, the expected 1 and 2 match the one farm and the two work shifts
            // seeded above, and the other counts stay 0.
            Assert.Equal(new SomaReferenciasEmpresa(2, 0, 1, 0, 0, 0, 2), await Enviar(new ObterSomaReferenciasEmpresa { Identidade = 2 }));
            Assert.Equal(
                new[] { new Empresa(1, "Solribex"), new Empresa(2, "Agro Sul") },
                (await Enviar(new ObterTodasEmpresas { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            Assert.Equal(
                new[] { new NomeEmpresa(1, "Solribex"), new NomeEmpresa(2, "Agro Sul") },
                (await Enviar(new ObterTodosNomesEmpresas { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
