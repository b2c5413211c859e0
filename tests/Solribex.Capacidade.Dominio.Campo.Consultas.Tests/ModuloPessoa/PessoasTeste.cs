/*
 * Seeds one company, two people in it and two driver rows for person 2, then sends each person
 * read query and compares the replies with records built from the seeds. Access level is seeded as
 * text and expected as the matching enum member, so the query must convert by name.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloPessoa.Pessoas.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloPessoa
{
    public sealed class PessoasTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("company", new { idcompany = 5, name = "Agro Sul" });
            Inserir("person", new { idperson = 1, idcompany = 5, name = "Ana", language = "pt-BR", access_level = "Supervisor", login = "ana", password = "s1" });
            // No language is seeded for Beto, so null is expected in that position.
            Inserir("person", new { idperson = 2, idcompany = 5, name = "Beto", access_level = "Operador", login = "beto", password = "s2" });
            Inserir("driver", new { idperson = 2, idvehicle = 1 });
            Inserir("driver", new { idperson = 2, idvehicle = 2 });

            var empresa = new EmpresaPessoa(5, "Agro Sul");
            var ana = new Pessoa(1, "Ana", empresa, "pt-BR", NivelAcesso.Supervisor, "ana", "s1");
            // Beto's record matches the seed: no language, Operador access, login and password as
            // inserted.
            var beto = new Pessoa(2, "Beto", empresa, null, NivelAcesso.Operador, "beto", "s2");
            Assert.Equal(2, await Enviar(new ContarNumeroPessoas()));
            Assert.Equal(beto, await Enviar(new ObterPessoa { Identidade = 2 }));
            // Identity 2 and the two driver rows that reference person 2.
            Assert.Equal(new SomaReferenciasPessoa(2, 2), await Enviar(new ObterSomaReferenciasPessoa { Identidade = 2 }));
            Assert.Equal(new[] { ana, beto }, (await Enviar(new ObterTodasPessoas { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            Assert.Equal(
                new[] { new NomePessoa(1, "Ana"), new NomePessoa(2, "Beto") },
                (await Enviar(new ObterTodosNomesPessoas { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
