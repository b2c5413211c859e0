/*
 * Returns one page of NomePlanejamento items. The constructor wraps the injected
 * FindAllNamesFactory's query once with ConverteParaPaginacao. Every Handle call reuses it,
 * passing the request as its ObterPagina input.
 */
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class ConsultaObterTodosNomesPlanejamentos
        : QueryHandler<ObterTodosNomesPlanejamentos, PaginaResultado<NomePlanejamento>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomePlanejamento>> findNamesQuery;

        [UsedImplicitly]
        public ConsultaObterTodosNomesPlanejamentos(
            FindAllNamesFactory <NomePlanejamento> findAllNamesFactory)
        {
            // Converted once here; the paginated form takes ObterPagina and returns
            // PaginaResultado<NomePlanejamento>.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao<NomePlanejamento>();
        }

        public Task<PaginaResultado<NomePlanejamento>> Handle(
            ObterTodosNomesPlanejamentos request,
            CancellationToken cancellationToken)
        {
            // Returns the query's task directly, forwarding the cancellation token unchanged.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
