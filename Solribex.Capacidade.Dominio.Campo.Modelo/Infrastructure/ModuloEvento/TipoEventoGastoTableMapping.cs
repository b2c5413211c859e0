/*
 * Maps expenseeventtype as a lookup of idexpenseeventtype and name keyed by the id, referring to
 * nothing and listing expenseevent, which carries idexpenseeventtype.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEvento
{
    public sealed class TipoEventoGastoTableMapping : TableMapping
    {
        public TipoEventoGastoTableMapping()
            : base("expenseeventtype", new[] { "idexpenseeventtype" }, "name",
                   new[] { "idexpenseeventtype", "name" },
                   new string[0],
                   new[] { "expenseevent" })
        {
        }
    }
}
