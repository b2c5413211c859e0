/*
 * Maps workfront_orderservice, a link table whose only columns idworkfront and idorderservice form
 * the key, with null for the name column, references to workfront and orderservice, and an empty
 * last list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class FrenteTrabalhoOrdemServicoTableMapping : TableMapping
    {
        public FrenteTrabalhoOrdemServicoTableMapping()
            : base("workfront_orderservice", new[] { "idworkfront", "idorderservice" }, null,
                   new[] { "idworkfront", "idorderservice" },
                   new[] { "workfront", "orderservice" },
                   new string[0])
        {
        }
    }
}
