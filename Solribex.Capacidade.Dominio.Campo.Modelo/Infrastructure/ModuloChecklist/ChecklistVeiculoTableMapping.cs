/*
 * Maps the vehiclechecklist table, keyed by idvehiclechecklist with name as its name column; it
 * refers to nothing and lists fleet and vehiclechecklistitem, both holding idvehiclechecklist, in
 * its last slot.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloChecklist
{
    public sealed class ChecklistVeiculoTableMapping : TableMapping
    {
        public ChecklistVeiculoTableMapping()
            : base("vehiclechecklist", new[] { "idvehiclechecklist" }, "name",
                   new[] { "idvehiclechecklist", "name" },
                   new string[0],
                   new[] { "fleet", "vehiclechecklistitem" })
        {
        }
    }
}
