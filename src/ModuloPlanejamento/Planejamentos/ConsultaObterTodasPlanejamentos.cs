/*
 * Returns one page of Planejamento rows. The constructor converts the unpaged query from the
 * injected FindAllFactory once with ConverteParaPaginacao, so it takes an ObterPagina and yields a
 * PaginaResultado. Handle runs it with the request as the page input. Unlike the OrdemServico
 * list, this uses the plain find-all factory, not the joined one.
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
    internal sealed class ConsultaObterTodasPlanejamentos
        : QueryHandler<ObterTodosPlanejamentos, PaginaResultado<Planejamento>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Planejamento>> findQuery;

        [UsedImplicitly]
        public ConsultaObterTodasPlanejamentos(
            FindAllFactory<Planejamento> findFactory)
        {
            findQuery = findFactory.Create().ConverteParaPaginacao<Planejamento>();
        }

        public async Task<PaginaResultado<Planejamento>> Handle(
            ObterTodosPlanejamentos request,
            CancellationToken cancellationToken)
        {
            // Awaited with ConfigureAwait(false), so the continuation does not resume on the
            // caller's synchronization context.
            return await findQuery.Execute(request, cancellationToken).ConfigureAwait(false);
        }
    }
}
