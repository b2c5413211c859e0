/*
 * Maps expenseevent on the same pattern as the other event tables: key idexpenseevent, name as its
 * name column, measurementunit and defaultvalue, and idexpenseeventtype matching the
 * expenseeventtype table it refers to.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEvento
{
    public sealed class EventoGastoTableMapping : TableMapping
    {
        public EventoGastoTableMapping()
            : base("expenseevent", new[] { "idexpenseevent" }, "name",
                   new[] { "idexpenseevent", "idexpenseeventtype", "name", "measurementunit", "defaultvalue" },
                   new[] { "expenseeventtype" },
                   new string[0])
        {
        }
    }
}
