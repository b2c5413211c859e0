/*
 * Maps the field table, keyed by idfield with name as its name column, with area, boundary and an
 * idsector column for sector; mission, whose key includes idfield, fills the last list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloLocal
{
    public sealed class TalhaoTableMapping : TableMapping
    {
        public TalhaoTableMapping()
            : base("field", new[] { "idfield" }, "name",
                   new[] { "idfield", "idsector", "name", "area", "boundary" },
                   new[] { "sector" },
                   new[] { "mission" })
        {
        }
    }
}
