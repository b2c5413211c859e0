/*
 * Maps the sector table, keyed by idsector with name as its name column, storing area, boundary
 * and an idfarm column for the farm it refers to; field fills the last list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloLocal
{
    public sealed class BlocoTableMapping : TableMapping
    {
        public BlocoTableMapping()
            : base("sector", new[] { "idsector" }, "name",
                   new[] { "idsector", "idfarm", "name", "area", "boundary" },
                   new[] { "farm" },
                   new[] { "field" })
        {
        }
    }
}
