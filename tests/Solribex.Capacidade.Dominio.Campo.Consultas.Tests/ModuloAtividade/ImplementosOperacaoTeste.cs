/*
 * Builds the chain of type 3, activity 4, operations 1 and 2, implement type 6 and implement 5,
 * and links implement 5 to both operations. It then checks the implement-operation queries, above
 * all that each optional measurement and the recommendation map to the right argument or stay
 * null.
 */
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloAtividade
{
    public sealed class ImplementosOperacaoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("activitytype", new { idactivitytype = 3, name = "Preparo" });
            Inserir("activity", new { idactivity = 4, idactivitytype = 3, name = "Gradagem" });
            Inserir("operation", new { idoperation = 1, idactivity = 4, name = "Gradagem leve" });
            Inserir("operation", new { idoperation = 2, idactivity = 4, name = "Gradagem pesada" });
            Inserir("implementtype", new { idimplementtype = 6, name = "Grade" });
            Inserir("implement", new { idimplement = 5, idimplementtype = 6, name = "Grade 14" });
            // Only the key is given. Inserir fills NOT NULL columns alone, so the optional columns
            // stay NULL and the first list item is expected with nine nulls.
            Inserir("implement_operation", new { idimplement = 5, idoperation = 1 });
            // Each measurement gets its own value from 1 to 8, so two columns swapped between the
            // row and ImplementoOperacao's arguments would fail the fetch assertion.
            Inserir("implement_operation", new
            {
                idimplement = 5, idoperation = 2, minimumrpmtransfer = 1f, maximumrpmtransfer = 2f, minimumspeedtransfer = 3f, maximumspeedtransfer = 4f,
                minimumrpmwork = 5f, maximumrpmwork = 6f, minimumspeedwork = 7f, maximumspeedwork = 8f, implement_recommencation = "Baixa rotação",
            });

            var implemento = new ImplementoImplementoOperacao(new TipoImplementoImplemento(6, "Grade"), 5, "Grade 14");
            var atividade = new AtividadeOperacao(new TipoAtividadeAtividade(3, "Preparo"), 4, "Gradagem");
            var todas = await Enviar(new ObterTodasImplementosOperacao { NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroImplementosOperacao()));
            Assert.Equal(
                new ImplementoOperacao(implemento, new OperacaoImplementoOperacao(atividade, 2, "Gradagem pesada"), 1f, 2f, 3f, 4f, 5f, 6f, 7f, 8f, "Baixa rotação"),
                await Enviar(new ObterImplementoOperacao { Implemento = 5, Operacao = 2 }));
            Assert.Equal(
                new SomaReferenciasImplementoOperacao(5, 2),
                await Enviar(new ObterSomaReferenciasImplementoOperacao { IdentidadeImplemento = 5, IdentidadeOperacao = 2 }));
            // Item 0 is the link to operation 1. The next assertion checks that the list runs by
            // operation identity, 1 then 2.
            Assert.Equal(
                new ImplementoOperacao(implemento, new OperacaoImplementoOperacao(atividade, 1, "Gradagem leve"), null, null, null, null, null, null, null, null, null),
                todas.Itens[0]);
            Assert.Equal(new[] { 1, 2 }, todas.Itens.Select(implementoOperacao => implementoOperacao.Operacao.Identidade));
        }
    }
}
