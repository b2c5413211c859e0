/*
 * Maps the implement table, keyed by idimplement with name as its name column; idimplementtype and
 * idcompany match the implementtype and company tables it refers to, and implement_operation fills
 * the last list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class ImplementoTableMapping : TableMapping
    {
        public ImplementoTableMapping()
            : base("implement", new[] { "idimplement" }, "name",
                   new[] { "idimplement", "idimplementtype", "idcompany", "name", "width", "leewaytime" },
                   new[] { "implementtype", "company" },
                   new[] { "implement_operation" })
        {
        }
    }
}
