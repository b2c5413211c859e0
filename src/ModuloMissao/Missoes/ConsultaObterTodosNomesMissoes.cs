/*
 * Returns one page of NomeMissao values. ConverteParaPaginacao adapts the name query from
 * FindAllNamesFactory to take an ObterPagina and yield a PaginaResultado. The adapted query is
 * stored once and reused for every request.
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
    internal sealed class ConsultaObterTodosNomesMissoes : QueryHandler<ObterTodosNomesMissoes, PaginaResultado<NomeMissao>>
    {
        public ConsultaObterTodosNomesMissoes(FindAllNamesFactory<NomeMissao> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao<NomeMissao>();
        }

        public Task<PaginaResultado<NomeMissao>> Handle(ObterTodosNomesMissoes request, CancellationToken cancellationToken)
        {
            // The request object itself serves as the ObterPagina argument, and the query's task
            // is returned without awaiting.
            return findNamesQuery.Execute(request, cancellationToken);
        }

        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeMissao>> findNamesQuery;
    }
}
