/*
 * Builds a NomeEventoAlarme from one result row. It reads the unprefixed idalarmevent and name
 * columns, and name is fetched with GetNotNullString.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosAlarme
{
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados;
    using Solribex.Infrastructure.Database.DataTransfer;

    internal sealed class NomeEventoAlarmeDatabaseAdapter
        : DatabaseToObjectAdapter<NomeEventoAlarme>
    {
        public NomeEventoAlarme FromDataReader(MappedDbDataReader reader)
        {
            return new NomeEventoAlarme(
                reader.GetInt32("idalarmevent"),
                reader.GetNotNullString("name"));
        }
    }
}
