/*
 * Maps implementchecklistitem, keyed by its own idimplementchecklistitem rather than by its
 * parent, so one checklist can hold many items; idimplementchecklist ties each row to the
 * implementchecklist table it refers to.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloChecklist
{
    public sealed class ItemChecklistImplementoTableMapping : TableMapping
    {
        public ItemChecklistImplementoTableMapping()
            : base("implementchecklistitem", new[] { "idimplementchecklistitem" }, "name",
                   new[] { "idimplementchecklistitem", "idimplementchecklist", "name" },
                   new[] { "implementchecklist" },
                   new string[0])
        {
        }
    }
}
