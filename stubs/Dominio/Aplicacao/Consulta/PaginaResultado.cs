// Stand-in for the company framework: one page of results.
using System.Collections.Immutable;

namespace Solribex.Dominio.Aplicacao.Consulta
{
    public sealed class PaginaResultado<T>
    {
        public PaginaResultado(ImmutableArray<T> itens)
        {
            Itens = itens;
        }

        public ImmutableArray<T> Itens { get; }

        public PaginaResultado<T> ComItens(ImmutableArray<T> itens) => new PaginaResultado<T>(itens);
    }
}
