/*
 * Looks up one strategic contract by its composite key of planning identity plus activity-type
 * identity, using a joined find-one query built once in the constructor. The result is nullable,
 * so callers must handle a missing contract.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosEstrategicos
{
    internal sealed class
        ConsultaObterContratoEstrategico : QueryHandler<ObterContratoEstrategico, ContratoEstrategico?>
    {
        private readonly
            RepositoryQuery<IdentidadeContratoEstrategico, ContratoEstrategico?>
            findOneQuery;

        public ConsultaObterContratoEstrategico(
            FindOneJoinedFactory<ContratoEstrategico, IdentidadeContratoEstrategico> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<ContratoEstrategico?> Handle(
            ObterContratoEstrategico request,
            CancellationToken cancellationToken)
        {
            // The key is rebuilt from the two request fields in this order, and no command
            // provider is passed. The awaited result is returned as is and may be null.
            // ConfigureAwait(false) avoids resuming on the caller's synchronization context.
            return await findOneQuery
                .Execute(
                    new IdentidadeContratoEstrategico(request.IdentidadePlanejamento,
                        request.IdentidadeTipoAtividade),
                    dbCommandProvider: null,
                    cancellationToken
                ).ConfigureAwait(false);
        }
    }
}
