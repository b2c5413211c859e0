/*
 * Returns a SomaReferenciasImplementoOperacao built directly from the request's implement and
 * operation ids, without running any query. The task is already completed, so awaiting it
 * continues synchronously.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class ConsultaObterSomaReferenciasImplementoOperacao : QueryHandler<ObterSomaReferenciasImplementoOperacao, SomaReferenciasImplementoOperacao>
    {
        public Task<SomaReferenciasImplementoOperacao> Handle(ObterSomaReferenciasImplementoOperacao request, CancellationToken cancellationToken)
        {
            return Task.FromResult(new SomaReferenciasImplementoOperacao(request.IdentidadeImplemento, request.IdentidadeOperacao));
        }
    }
}
