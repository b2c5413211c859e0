/*
 * Fetches a single operational contract by its composite key. The constructor asks a joined
 * find-one factory for a query keyed by IdentidadeContratoOperacional. Handle copies the
 * service-order and operation identities from the request into that key and awaits the query's
 * result.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class ConsultaObterContratoOperacional : QueryHandler<ObterContratoOperacional, ContratoOperacional>
    {
        private readonly RepositoryQuery<IdentidadeContratoOperacional, ContratoOperacional> findOneQuery;

        public ConsultaObterContratoOperacional(FindOneJoinedFactory<ContratoOperacional, IdentidadeContratoOperacional> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<ContratoOperacional> Handle(ObterContratoOperacional request, CancellationToken cancellationToken)
        {
            // The key pairs the request's service-order identity with its operation identity and
            // is rebuilt on every call. ConfigureAwait(false) resumes without the captured
            // synchronization context.
            return await findOneQuery.Execute(new IdentidadeContratoOperacional(
                ordemServico: request.IdentidadeOrdemServico,
                operacao: request.IdentidadeOperacao),
                cancellationToken: cancellationToken).ConfigureAwait(false);
        }
    }
}
