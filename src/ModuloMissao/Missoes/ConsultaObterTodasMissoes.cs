/*
 * Returns one page of full Missao objects. ConverteParaPaginacao adapts the query from
 * FindAllJoinedFactory into one that takes an ObterPagina and yields a PaginaResultado. The
 * adapted query is built once and reused for every request.
 */
using System.Threading;
using System.Threading.Tasks;

using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados;

using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.Missoes
{
    internal sealed class ConsultaObterTodasMissoes : QueryHandler<ObterTodasMissoes, PaginaResultado<Missao>>
    {
        public ConsultaObterTodasMissoes(FindAllJoinedFactory<Missao> findFactory)
        {
            findQuery = findFactory.Create().ConverteParaPaginacao<Missao>();
        }

        public async Task<PaginaResultado<Missao>> Handle(ObterTodasMissoes request, CancellationToken cancellationToken)
        {
            // The request is passed as the ObterPagina argument. The result is awaited with
            // ConfigureAwait(false), so the continuation does not return to the caller's context.
            return await findQuery.Execute(request, cancellationToken).ConfigureAwait(false);
        }

        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Missao>> findQuery;
    }
}
