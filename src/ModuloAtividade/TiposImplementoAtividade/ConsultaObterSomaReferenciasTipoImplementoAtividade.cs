/*
 * Answers a reference-sum request without touching the database. The result is built only from the
 * request's implement-type and activity identities and returned as an already-completed task. The
 * call therefore never runs asynchronously, and the cancellation token has no effect.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class ConsultaObterSomaReferenciasTipoImplementoAtividade
        : QueryHandler<ObterSomaReferenciasTipoImplementoAtividade, SomaReferenciasTipoImplementoAtividade>
    {
        public Task<SomaReferenciasTipoImplementoAtividade> Handle(ObterSomaReferenciasTipoImplementoAtividade request, CancellationToken cancellationToken)
        {
            return Task.FromResult(new SomaReferenciasTipoImplementoAtividade(request.IdentidadeTipoImplemento, request.IdentidadeAtividade));
        }
    }
}
