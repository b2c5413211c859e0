/*
 * Answers the reference-sum request without any database access. It builds the result from the two
 * identifiers the request already carries and returns it as an already completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class ConsultaObterSomaReferenciasReceitaOperacao
        : QueryHandler<ObterSomaReferenciasReceitaOperacao, SomaReferenciasReceitaOperacao>
    {
        /// <summary>
        /// The cancellation token goes unused because nothing here waits. The recipe identifier is
        /// passed first and the operation identifier second.
        /// </summary>
        public Task<SomaReferenciasReceitaOperacao> Handle(
            ObterSomaReferenciasReceitaOperacao request,
            CancellationToken cancellationToken) =>
            Task.FromResult(new SomaReferenciasReceitaOperacao(request.IdentidadeReceita,
                                                               request.IdentidadeOperacao));
    }
}
