/*
 * Maps the activity table with key idactivity and display column name. The columns idactivitytype
 * and idapp line up with the activitytype and app tables in the fifth argument. The last argument
 * lists tables such as fleet_activity that name activity in their own fifth argument.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class AtividadeTableMapping : TableMapping
    {
        public AtividadeTableMapping()
            : base("activity", new[] { "idactivity" }, "name",
                   new[] { "idactivity", "idactivitytype", "idapp", "name" },
                   new[] { "activitytype", "app" },
                   new[] { "fleet_activity", "implementtype_activity", "operation", "tacticalcontract" })
        {
        }
    }
}
