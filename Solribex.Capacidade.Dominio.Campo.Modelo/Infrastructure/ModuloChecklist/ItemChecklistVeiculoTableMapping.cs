/*
 * Maps vehiclechecklistitem like the implement checklist items: a single idvehiclechecklistitem
 * key, name as its name column, and an idvehiclechecklist column matching the vehiclechecklist
 * table it refers to.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloChecklist
{
    public sealed class ItemChecklistVeiculoTableMapping : TableMapping
    {
        public ItemChecklistVeiculoTableMapping()
            : base("vehiclechecklistitem", new[] { "idvehiclechecklistitem" }, "name",
                   new[] { "idvehiclechecklistitem", "idvehiclechecklist", "name" },
                   new[] { "vehiclechecklist" },
                   new string[0])
        {
        }
    }
}
