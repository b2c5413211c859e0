/*
 * Returns one page of block names as NomeBloco values. A names query from
 * FindAllNamesFactory<NomeBloco> is wrapped once by ConverteParaPaginacao so that it takes
 * ObterPagina input. Handle passes the request itself as that input and returns the task without
 * awaiting.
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
    internal sealed class ConsultaObterTodosNomesBlocos : QueryHandler<ObterTodosNomesBlocos, PaginaResultado<NomeBloco>>
    {
        /// <summary>
        /// Built once in the constructor and reused by every Handle call on this instance.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeBloco>> findNamesQuery;

        public ConsultaObterTodosNomesBlocos(FindAllNamesFactory<NomeBloco> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeBloco>> Handle(ObterTodosNomesBlocos request, CancellationToken cancellationToken)
            => findNamesQuery.Execute(request, cancellationToken);
    }
}
