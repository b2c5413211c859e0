/*
 * Seeds two recipes, one mission and two recipe links to that mission, one carrying controller
 * number, dosage and total product, then sends each recipe mission read query. The mission's
 * field, sector and operation are not inserted, so their expected names follow the table name and
 * identity pattern and must come from data the queries read.
 */
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloMissao
{
    public sealed class ReceitasMissaoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("recipe", new { idrecipe = 1, name = "Herbicida" });
            Inserir("recipe", new { idrecipe = 2, name = "Fungicida" });
            Inserir("mission", new { idorderservice = 3, idoperation = 4, idfield = 5, name = "Missão A" });
            Inserir("recipe_mission", new { idrecipe = 1, idorderservice = 3, idoperation = 4, idfield = 5, controlling_number = (short)2, dosage = 1.5f, total_product = 30f });
            // The second link leaves controlling_number, dosage and total_product unset, so nulls
            // are expected for it later.
            Inserir("recipe_mission", new { idrecipe = 2, idorderservice = 3, idoperation = 4, idfield = 5 });

            Assert.Equal(2, await Enviar(new ContarNumeroReceitasMissao()));
            // Non-strict Equivalent against an anonymous object compares only the listed members,
            // including the nested mission path.
            Assert.Equivalent(
                new
                {
                    Receita = new ReceitaReceitaMissao(1, "Herbicida"),
                    Missao = new
                    {
                        Nome = "Missão A",
                        ContratoOperacional = new { Operacao = new { Identidade = 4, Nome = "operation 4" }, OrdemServico = new { Identidade = 3, Nome = "orderservice 3" } },
                        Talhao = new { Identidade = 5, Nome = "field 5", Bloco = new { Nome = "sector 1" } },
                    },
                    NumeroControlador = (short)2,
                    Dosagem = 1.5f,
                    TotalProduto = 30f,
                },
                await Enviar(new ObterReceitaMissao { IdentidadeReceita = 1, IdentidadeOrdemServico = 3, IdentidadeOperacao = 4, IdentidadeTalhao = 5 }));
            // The expected values are the four key parts of the requested link: recipe 2, order
            // service 3, operation 4 and field 5.
            Assert.Equal(
                new SomaReferenciasReceitaMissao(2, 3, 4, 5),
                await Enviar(new ObterSomaReferenciasReceitaMissao { IdentidadeReceita = 2, IdentidadeOrdemServico = 3, IdentidadeOperacao = 4, IdentidadeTalhao = 5 }));
            // The explicit tuple array type lets the null entries take nullable types; the
            // projection checks recipe name, controller number and dosage in seeded order.
            Assert.Equal(
                new (string, short?, float?)[] { ("Herbicida", 2, 1.5f), ("Fungicida", null, null) },
                (await Enviar(new ObterTodasReceitasMissao { NumeroPagina = 1, TamanhoPagina = 10 })).Itens.Select(r => (r.Receita.Nome, r.NumeroControlador, r.Dosagem)));
        }
    }
}
