/*
 * Builds a SomaReferenciasEventoSensor from one reader row. It reads the sensor event type id and
 * the sensor event id as Int32, then four reference counts as Int64.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosSensor
{
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados;
    using Solribex.Infrastructure.Database.DataTransfer;

    internal sealed class SomaReferenciasEventoSensorDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasEventoSensor>
    {
        public SomaReferenciasEventoSensor FromDataReader(MappedDbDataReader reader)
        {
            // The arguments are positional, so the order of these reads must match the
            // constructor's parameter order. Swapping two count columns would silently mislabel
            // the counts.
            return new SomaReferenciasEventoSensor(
                reader.GetInt32("idsensoreventtype"),
                reader.GetInt32("idsensorevent"),
                reader.GetInt64("count_application_product_section_sensor"),
                reader.GetInt64("count_application_product_sensor"),
                reader.GetInt64("count_controller_sensor"),
                reader.GetInt64("count_opeartion_configuration_sensor"));
        }
    }
}
