// Stand-in for the company framework: a request for one page of the rows of one parent.
namespace Solribex.Dominio.Aplicacao.Consulta
{
    public sealed class ObterPaginaPeloPai<TIdentidadePai>
    {
        public ObterPaginaPeloPai(TIdentidadePai identidadeTaticoParent, int numeroPagina, int tamanhoPagina)
        {
            IdentidadePai = identidadeTaticoParent;
            NumeroPagina = numeroPagina;
            TamanhoPagina = tamanhoPagina;
        }

        public TIdentidadePai IdentidadePai { get; }

        public int NumeroPagina { get; }

        public int TamanhoPagina { get; }
    }
}
