/*
 * Returns one page of the blocks that belong to a given farm. The constructor adapts the joined
 * find-by-parent query with ConverteParaPaginacao, so its input becomes
 * ObterPaginaPeloPai<IdentidadeFazenda>. Handle builds that input from the request's farm
 * identity, page number and page size, then awaits the result.
 */
#nullable enable
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Fazendas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Blocos
{
    internal sealed class ConsultaObterTodosBlocosPorFazenda : QueryHandler<ObterTodosBlocosPorFazenda, PaginaResultado<Bloco>>
    {
        private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeFazenda>, PaginaResultado<Bloco>> findQuery;

        public ConsultaObterTodosBlocosPorFazenda(
            FindAllJoinedByParentFactory<Bloco, Fazenda, IdentidadeFazenda> findFactory)
        {
            findQuery = findFactory.Create().ConverteParaPaginacao<IdentidadeFazenda, Bloco>();
        }

        /// <summary>
        /// Unlike the other page handlers, this one cannot pass the request as is. The request is
        /// split into a farm identity wrapped in IdentidadeFazenda, plus the page number and page
        /// size. For example, farm 7, page 2, size 20 becomes
        /// ObterPaginaPeloPai(IdentidadeFazenda(7), 2, 20).
        /// </summary>
        public async Task<PaginaResultado<Bloco>> Handle(ObterTodosBlocosPorFazenda request, CancellationToken cancellationToken)
            => await findQuery.Execute(
                new ObterPaginaPeloPai<IdentidadeFazenda>(
                    new IdentidadeFazenda(request.IdentidadeFazenda),
                    request.NumeroPagina,
                    request.TamanhoPagina),
                    cancellationToken).ConfigureAwait(false);
    }
}
