/*
 * Describes the vehicle table to the TableMapping base with key column idvehicle, the name column,
 * twelve columns, and the lists company, fleet, workfront and then driver.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloVeiculo
{
    public sealed class VeiculoTableMapping : TableMapping
    {
        /// <summary>
        /// Company, fleet and workfront each match an id column in the column list. Driver has no
        /// such column.
        /// </summary>
        public VeiculoTableMapping()
            : base("vehicle", new[] { "idvehicle" }, "name",
                   new[] { "idvehicle", "name", "idcompany", "idfleet", "idworkfront", "horsepower", "width",
                           "send_telemetry_interval", "register_telemetry_interval", "time_to_enter_stop",
                           "time_to_exit_stop", "minimum_speed_to_enter_stop" },
                   new[] { "company", "fleet", "workfront" },
                   new[] { "driver" })
        {
        }
    }
}
