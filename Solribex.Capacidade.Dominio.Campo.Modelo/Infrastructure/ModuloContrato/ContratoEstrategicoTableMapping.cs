/*
 * Maps strategiccontract, keyed by idplanning and idactivitytype so each planning holds at most
 * one contract per activity type; it stores name, startdate, enddate and isopen and refers to
 * planning and activitytype.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloContrato
{
    public sealed class ContratoEstrategicoTableMapping : TableMapping
    {
        public ContratoEstrategicoTableMapping()
            : base("strategiccontract", new[] { "idplanning", "idactivitytype" }, "name",
                   new[] { "idplanning", "idactivitytype", "name", "startdate", "enddate", "isopen" },
                   new[] { "planning", "activitytype" },
                   new string[0])
        {
        }
    }
}
