/*
 * Maps one result row to a SomaReferenciasEventoAlarme. It reads only the unprefixed idalarmevent
 * column, and nothing else from the row is used.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosAlarme
{
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados;
    using Solribex.Infrastructure.Database.DataTransfer;

    internal sealed class SomaReferenciasEventoAlarmeDatabaseAdapter
        : DatabaseToObjectAdapter<SomaReferenciasEventoAlarme>
    {
        public SomaReferenciasEventoAlarme FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasEventoAlarme(
                reader.GetInt32("idalarmevent"));
        }
    }
}
