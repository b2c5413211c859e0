/*
 * Immutable key for one controller sensor that pairs a controller id with a sensor-event id;
 * SensorControladorDatabaseAdapter turns it into query parameters.
 */
using System.Diagnostics.CodeAnalysis;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    internal sealed class IdentidadeSensorControlador
    {
        public IdentidadeSensorControlador(int controlador, int eventoSensor)
        {
            Controlador = controlador;
            EventoSensor = eventoSensor;
        }

        public int Controlador { get; }
        public int EventoSensor { get; }
    }
}
