/*
 * Maps the farm table, keyed by idfarm with name as its name column and storing area and boundary;
 * idcompany ties it to company, and sector, which carries idfarm, fills the last list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloLocal
{
    public sealed class FazendaTableMapping : TableMapping
    {
        public FazendaTableMapping()
            : base("farm", new[] { "idfarm" }, "name",
                   new[] { "idfarm", "idcompany", "name", "area", "boundary" },
                   new[] { "company" },
                   new[] { "sector" })
        {
        }
    }
}
