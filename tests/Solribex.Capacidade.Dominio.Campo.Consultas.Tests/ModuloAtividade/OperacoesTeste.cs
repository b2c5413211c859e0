/*
 * Seeds two activities of one type: operation 1 under activity 2 with risk and prevention, and
 * operation 2 under activity 1 without them. It gives operation 1 a set of referencing rows, then
 * checks the operation queries: the count, the fetch, the reference sums, the paged lists and the
 * filter by activity.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloAtividade
{
    public sealed class OperacoesTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("activitytype", new { idactivitytype = 3, name = "Preparo" });
            Inserir("activity", new { idactivity = 1, idactivitytype = 3, name = "Gradagem" });
            Inserir("activity", new { idactivity = 2, idactivitytype = 3, name = "Plantio" });
            Inserir("operation", new { idoperation = 1, idactivity = 2, name = "Semeadura", risk = "Capotamento", prevention = "Cinto" });
            Inserir("operation", new { idoperation = 2, idactivity = 1, name = "Gradagem leve" });
            Inserir("implement_operation", new { idimplement = 1, idoperation = 1 });
            Inserir("operation_configuration", new { idoperationconfiguration = 1, idoperation = 1 });
            Inserir("operation_configuration", new { idoperationconfiguration = 2, idoperation = 1 });
            // Operation 1 ends with one implement link, two configurations and three recipe links,
            // each a different count.
            foreach (int receita in new[] { 1, 2, 3 })
            {
                Inserir("recipe_operation", new { idrecipe = receita, idoperation = 1 });
            }

            var tipo = new TipoAtividadeAtividade(3, "Preparo");
            var semeadura = new Operacao(1, new AtividadeOperacao(tipo, 2, "Plantio"), "Semeadura", "Capotamento", "Cinto");
            // Risk and prevention were left out for this row, so both are expected null.
            var gradagem = new Operacao(2, new AtividadeOperacao(tipo, 1, "Gradagem"), "Gradagem leve", null, null);
            var todas = await Enviar(new ObterTodasOperacoes { NumeroPagina = 1, TamanhoPagina = 10 });
            var nomes = await Enviar(new ObterTodosNomesOperacoes { NumeroPagina = 1, TamanhoPagina = 10 });
            var daAtividade = await Enviar(new ObterTodasOperacoesPorAtividade { IdentidadeAtividade = 1, NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroOperacoes()));
            Assert.Equal(semeadura, await Enviar(new ObterOperacao { Identidade = 1 }));
            Assert.Equal(new SomaReferenciasOperacao(1, 1, 0, 2, 3), await Enviar(new ObterSomaReferenciasOperacao { Identidade = 1 }));
            // In identity order, semeadura (operation 1) comes before gradagem.
            Assert.Equal(new[] { semeadura, gradagem }, todas.Itens);
            Assert.Equal(new[] { new NomeOperacao(1, "Semeadura"), new NomeOperacao(2, "Gradagem leve") }, nomes.Itens);
            // Only operation 2 belongs to activity 1.
            Assert.Equal(new[] { gradagem }, daAtividade.Itens);
        }
    }
}
