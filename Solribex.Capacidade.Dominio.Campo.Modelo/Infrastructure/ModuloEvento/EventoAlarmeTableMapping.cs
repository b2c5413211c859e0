/*
 * Maps alarmevent, keyed by idalarmevent with name as its name column; it stores measurementunit
 * and defaultvalue and an idalarmeventtype column matching the alarmeventtype table it refers to,
 * listing nothing after.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEvento
{
    public sealed class EventoAlarmeTableMapping : TableMapping
    {
        public EventoAlarmeTableMapping()
            : base("alarmevent", new[] { "idalarmevent" }, "name",
                   new[] { "idalarmevent", "idalarmeventtype", "name", "measurementunit", "defaultvalue" },
                   new[] { "alarmeventtype" },
                   new string[0])
        {
        }
    }
}
