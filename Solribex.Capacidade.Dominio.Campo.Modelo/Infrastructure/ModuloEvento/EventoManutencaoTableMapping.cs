/*
 * Maps maintenanceevent, keyed by idmaintenanceevent with name as its name column; like alarm and
 * expense events it keeps measurementunit and defaultvalue, and idmaintenanceeventtype ties it to
 * the maintenanceeventtype table it refers to.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEvento
{
    public sealed class EventoManutencaoTableMapping : TableMapping
    {
        public EventoManutencaoTableMapping()
            : base("maintenanceevent", new[] { "idmaintenanceevent" }, "name",
                   new[] { "idmaintenanceevent", "idmaintenanceeventtype", "name", "measurementunit", "defaultvalue" },
                   new[] { "maintenanceeventtype" },
                   new string[0])
        {
        }
    }
}
