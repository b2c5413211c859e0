/*
 * Maps the implementchecklist table, keyed by idimplementchecklist with name as its name column;
 * it refers to nothing and lists implementchecklistitem and implementtype, both of which hold an
 * idimplementchecklist column.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloChecklist
{
    public sealed class ChecklistImplementoTableMapping : TableMapping
    {
        public ChecklistImplementoTableMapping()
            : base("implementchecklist", new[] { "idimplementchecklist" }, "name",
                   new[] { "idimplementchecklist", "name" },
                   new string[0],
                   new[] { "implementchecklistitem", "implementtype" })
        {
        }
    }
}
