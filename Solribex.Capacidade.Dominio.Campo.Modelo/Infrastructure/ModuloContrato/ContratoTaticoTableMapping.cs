/*
 * Maps tacticalcontract, keyed by idmicroplanning and idactivity, with name, startdate, enddate
 * and isopen plus idplanning and idactivitytype columns; it refers to microplanning and activity
 * and lists nothing in its last slot.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloContrato
{
    public sealed class ContratoTaticoTableMapping : TableMapping
    {
        public ContratoTaticoTableMapping()
            : base("tacticalcontract", new[] { "idmicroplanning", "idactivity" }, "name",
                   new[] { "idmicroplanning", "idactivity", "idplanning", "idactivitytype", "name", "startdate", "enddate", "isopen" },
                   new[] { "microplanning", "activity" },
                   new string[0])
        {
        }
    }
}
