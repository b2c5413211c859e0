/*
 * Builds a NomeEventoSensor from the current row's idsensorevent and name columns, both read by
 * unqualified column name.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosSensor
{
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados;
    using Solribex.Infrastructure.Database.DataTransfer;

    internal sealed class NomeEventoSensorDatabaseAdapter : DatabaseToObjectAdapter<NomeEventoSensor>
    {
        public NomeEventoSensor FromDataReader(MappedDbDataReader reader)
        {
            return new NomeEventoSensor(
                reader.GetInt32("idsensorevent"),
                reader.GetNotNullString("name"));
        }
    }
}
