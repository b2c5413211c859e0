/*
 * Returns one page of NomeOrdemServico items. The constructor converts the injected
 * FindAllNamesFactory's query to a paginated form once. Handle passes the request as its
 * ObterPagina input and returns the task without awaiting it.
 */
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class ConsultaObterTodosNomesOrdensServico
        : QueryHandler<ObterTodosNomesOrdensServico, PaginaResultado<NomeOrdemServico>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeOrdemServico>> findNamesQuery;

        [UsedImplicitly]
        public ConsultaObterTodosNomesOrdensServico(
            FindAllNamesFactory<NomeOrdemServico> findAllNamesFactory)
        {
            // Converting here rather than per call means the same paginated query serves every
            // request.
            findNamesQuery = findAllNamesFactory.Create()
                                                .ConverteParaPaginacao<NomeOrdemServico>();
        }

        public Task<PaginaResultado<NomeOrdemServico>> Handle(
            ObterTodosNomesOrdensServico request,
            CancellationToken cancellationToken)
        {
            // The request object doubles as the page request; no separate ObterPagina is built.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
