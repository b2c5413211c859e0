/*
 * Answers the reference-sum request without touching the database: the result is built only from
 * the fleet and activity identities in the request and returned as an already completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.FrotasAtividade
{
    internal sealed class ConsultaObterSomaReferenciasFrotaAtividade : QueryHandler<ObterSomaReferenciasFrotaAtividade, SomaReferenciasFrotaAtividade>
    {
        public Task<SomaReferenciasFrotaAtividade> Handle(ObterSomaReferenciasFrotaAtividade request, CancellationToken cancellationToken)
        {
            return Task.FromResult(new SomaReferenciasFrotaAtividade(request.IdentidadeFrota, request.IdentidadeAtividade));
        }
    }
}
