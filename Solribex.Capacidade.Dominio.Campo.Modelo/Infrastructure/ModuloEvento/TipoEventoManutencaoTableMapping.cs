/*
 * Maps maintenanceeventtype as a lookup holding only idmaintenanceeventtype and name, keyed by the
 * id with name as its name column; it refers to nothing and lists maintenanceevent, which carries
 * idmaintenanceeventtype.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEvento
{
    public sealed class TipoEventoManutencaoTableMapping : TableMapping
    {
        public TipoEventoManutencaoTableMapping()
            : base("maintenanceeventtype", new[] { "idmaintenanceeventtype" }, "name",
                   new[] { "idmaintenanceeventtype", "name" },
                   new string[0],
                   new[] { "maintenanceevent" })
        {
        }
    }
}
