/*
 * Returns one page of all OrdemServico rows. The constructor takes the unpaged find-all query from
 * the injected FindAllJoinedFactory. ConverteParaPaginacao turns it into a query that takes
 * ObterPagina and returns PaginaResultado. Handle runs that single query with the incoming
 * request.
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
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class ConsultaObterTodasOrdensServico
        : QueryHandler<ObterTodasOrdensServico, PaginaResultado<Dados.OrdemServico>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dados.OrdemServico>> findQuery;

        [UsedImplicitly]
        public ConsultaObterTodasOrdensServico(
            FindAllJoinedFactory<Dados.OrdemServico> findFactory)
        {
            // Built once here, so every Handle call reuses the same paginated query.
            findQuery
                = findFactory.Create()
                             .ConverteParaPaginacao<Dados.OrdemServico>();
        }

        public async Task<PaginaResultado<Dados.OrdemServico>> Handle(
            ObterTodasOrdensServico request,
            CancellationToken cancellationToken)
        {
            // The request object itself is the ObterPagina argument; no separate page object is
            // built.
            return await findQuery.Execute(request, cancellationToken).ConfigureAwait(false);
        }
    }
}
