/*
 * Maps alarmeventtype, a two-column lookup of idalarmeventtype and name, keyed by the id,
 * referring to nothing and listing alarmevent, which holds idalarmeventtype.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEvento
{
    public sealed class TipoEventoAlarmeTableMapping : TableMapping
    {
        public TipoEventoAlarmeTableMapping()
            : base("alarmeventtype", new[] { "idalarmeventtype" }, "name",
                   new[] { "idalarmeventtype", "name" },
                   new string[0],
                   new[] { "alarmevent" })
        {
        }
    }
}
