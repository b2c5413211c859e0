// Stand-in for the company framework: turns the factories' paged queries into queries over ObterPagina and PaginaResultado.
using System.Collections.Immutable;
using System.Threading.Tasks;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Dominio.Infraestrutura.BancoDados
{
    public static class AdaptadorPaginacao
    {
        public static RepositoryQuery<ObterPagina, PaginaResultado<T>> ConverteParaPaginacao<T>(
            this RepositoryQuery<PageRequest, Page<T>> query)
        {
            return new RepositoryQuery<ObterPagina, PaginaResultado<T>>(async (pagina, database, cancellationToken) =>
                Converte(await query.Execute(new PageRequest(pagina.NumeroPagina, pagina.TamanhoPagina), database, cancellationToken).ConfigureAwait(false)));
        }

        // The same, callable by its simple name through `using static` (which does not expose extension methods).
        public static RepositoryQuery<ObterPagina, PaginaResultado<T>> ConverteParaPaginacao<T>(
            RepositoryQuery<PageRequest, Page<T>> query, object? _ = null)
        {
            return query.ConverteParaPaginacao();
        }

        public static RepositoryQuery<ObterPaginaPeloPai<TIdentidadePai>, PaginaResultado<T>> ConverteParaPaginacao<TIdentidadePai, T>(
            this RepositoryQuery<ParentPageRequest<TIdentidadePai>, Page<T>> query)
        {
            return new RepositoryQuery<ObterPaginaPeloPai<TIdentidadePai>, PaginaResultado<T>>(async (pagina, database, cancellationToken) =>
                Converte(await query.Execute(
                    new ParentPageRequest<TIdentidadePai>(pagina.IdentidadePai, pagina.NumeroPagina, pagina.TamanhoPagina),
                    database,
                    cancellationToken).ConfigureAwait(false)));
        }

        public static RepositoryQuery<ObterPaginaPeloPai<TIdentidadePai>, PaginaResultado<T>> ConverteParaPaginacao<TIdentidadePai, T>(
            RepositoryQuery<ParentPageRequest<TIdentidadePai>, Page<T>> query, object? _ = null)
        {
            return query.ConverteParaPaginacao();
        }

        private static PaginaResultado<T> Converte<T>(Page<T> page) => new PaginaResultado<T>(ImmutableArray.Create(page.Items));
    }
}
