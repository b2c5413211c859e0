/*
 * Converts between controller-sensor rows and objects in both directions. Reading hands the
 * controller and sensor-event parts to nested adapters on the same row, then adds the sensor's own
 * name and number. Writing turns an IdentidadeSensorControlador into the two key parameters of the
 * controller_sensor table.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    internal sealed class SensorControladorDatabaseAdapter : DatabaseToObjectAdapter<SensorControlador>,
        ObjectToDatabaseAdapter<IdentidadeSensorControlador>
    {
        private readonly ControladorSensorControladorDatabaseAdapter controladorAdapter;
        private readonly EventoSensorSensorControladorDatabaseAdapter eventoSensorAdapter;

        public SensorControladorDatabaseAdapter(ControladorSensorControladorDatabaseAdapter controladorAdapter,
            EventoSensorSensorControladorDatabaseAdapter eventoSensorAdapter)
        {
            this.controladorAdapter = controladorAdapter;
            this.eventoSensorAdapter = eventoSensorAdapter;
        }

        /// <summary>
        /// Both nested adapters run on the current row; name and sensor_number are then read
        /// without a table alias.
        /// </summary>
        public SensorControlador FromDataReader(MappedDbDataReader reader) => new SensorControlador(
            controladorAdapter.FromDataReader(reader),
            eventoSensorAdapter.FromDataReader(reader),
            reader.GetString("name"),
            reader.GetInt32("sensor_number"));

        /// <summary>
        /// Parameters are yielded lazily in the order controller, then sensor event; for an
        /// identity (3, 7) this gives idcontroller = 3 and idsensorevent = 7.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeSensorControlador value)
        {
            yield return new DbParameterDefinition("controller_sensor", "idcontroller", value.Controlador);
            yield return new DbParameterDefinition("controller_sensor", "idsensorevent", value.EventoSensor);
        }
    }
}
