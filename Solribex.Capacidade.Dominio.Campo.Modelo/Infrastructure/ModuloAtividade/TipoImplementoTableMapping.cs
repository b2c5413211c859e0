/*
 * Maps the implementtype table, keyed by idimplementtype with name as its name column;
 * idimplementchecklist matches the implementchecklist table it refers to, and implement and
 * implementtype_activity fill the last list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class TipoImplementoTableMapping : TableMapping
    {
        public TipoImplementoTableMapping()
            : base("implementtype", new[] { "idimplementtype" }, "name",
                   new[] { "idimplementtype", "name", "idimplementchecklist" },
                   new[] { "implementchecklist" },
                   new[] { "implement", "implementtype_activity" })
        {
        }
    }
}
