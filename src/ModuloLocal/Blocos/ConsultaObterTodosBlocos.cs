/*
 * Returns one page of blocks. The query from FindAllJoinedFactory<Bloco> is adapted once by
 * ConverteParaPaginacao to accept ObterPagina. Handle passes the request itself as that page input
 * and awaits the result with ConfigureAwait(false).
 */
#nullable enable
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Blocos
{
    internal sealed class ConsultaObterTodosBlocos : QueryHandler<ObterTodosBlocos, PaginaResultado<Bloco>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Bloco>> findQuery;

        public ConsultaObterTodosBlocos(FindAllJoinedFactory<Bloco> findFactory)
        {
            // The adapted query takes the request directly, so page number and size come from the
            // request with no copying or checks here.
            findQuery = findFactory.Create().ConverteParaPaginacao();
        }

        public async Task<PaginaResultado<Bloco>> Handle(ObterTodosBlocos request, CancellationToken cancellationToken)
            => await findQuery.Execute(request, cancellationToken).ConfigureAwait(false);
    }
}
