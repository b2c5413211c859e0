/*
 * Builds the chain of type 3, activity 4 and operation 6, seeds recipes 1 and 2, and links both to
 * operation 6. It then checks the recipe-operation queries: the count, the fetch by both keys, the
 * reference sums and the paged list.
 */
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloAtividade
{
    public sealed class ReceitasOperacaoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("activitytype", new { idactivitytype = 3, name = "Trato" });
            Inserir("activity", new { idactivity = 4, idactivitytype = 3, name = "Adubação" });
            Inserir("operation", new { idoperation = 6, idactivity = 4, name = "Cobertura" });
            Inserir("recipe", new { idrecipe = 1, name = "Ureia" });
            Inserir("recipe", new { idrecipe = 2, name = "NPK 20-05-20" });
            Inserir("recipe_operation", new { idrecipe = 2, idoperation = 6 });
            Inserir("recipe_operation", new { idrecipe = 1, idoperation = 6 });

            var operacao = new OperacaoReceitaOperacao(new AtividadeOperacao(new TipoAtividadeAtividade(3, "Trato"), 4, "Adubação"), 6, "Cobertura");
            var todas = await Enviar(new ObterTodasReceitasOperacao { NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroReceitasOperacao()));
            Assert.Equal(
                new ReceitaOperacao(new ReceitaReceitaOperacao(2, "NPK 20-05-20"), operacao),
                await Enviar(new ObterReceitaOperacao { Receita = 2, Operacao = 6 }));
            Assert.Equal(
                new SomaReferenciasReceitaOperacao(2, 6),
                await Enviar(new ObterSomaReferenciasReceitaOperacao { IdentidadeReceita = 2, IdentidadeOperacao = 6 }));
            // Ureia, recipe 1, is expected before NPK 20-05-20. Its link was inserted second and
            // its name sorts after, which rules out both insertion order and ascending name order.
            Assert.Equal(new[] { "Ureia", "NPK 20-05-20" }, todas.Itens.Select(receitaOperacao => receitaOperacao.Receita.Nome));
            // Both links share operation 6, so each item nests the same operation, activity and
            // type.
            Assert.All(todas.Itens, receitaOperacao => Assert.Equal(operacao, receitaOperacao.Operacao));
        }
    }
}
