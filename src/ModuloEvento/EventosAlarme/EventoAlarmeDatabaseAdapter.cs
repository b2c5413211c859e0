/*
 * Converts EventoAlarme data in both directions. A joined row becomes an EventoAlarme whose type
 * part is read by TipoEventoAlarmeEventoAlarmeDatabaseAdapter, and an IdentidadeEventoAlarme key
 * becomes the alarmevent idalarmevent parameter.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosAlarme
{
    using System.Collections.Generic;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados;
    using Solribex.Infrastructure.Database.DataTransfer;

    internal sealed class EventoAlarmeDatabaseAdapter
        : DatabaseToObjectAdapter<EventoAlarme>, ObjectToDatabaseAdapter<IdentidadeEventoAlarme>
    {
        private readonly TipoEventoAlarmeEventoAlarmeDatabaseAdapter tipoEventoAlarmeAdapter;

        public EventoAlarmeDatabaseAdapter(TipoEventoAlarmeEventoAlarmeDatabaseAdapter tipoEventoAlarmeAdapter)
        {
            this.tipoEventoAlarmeAdapter = tipoEventoAlarmeAdapter;
        }

        public EventoAlarme FromDataReader(MappedDbDataReader reader)
        {
            // Event columns use the alarmevent prefix, while the nested type is read from the
            // aliased columns of the same row.
            return new EventoAlarme(
                reader.GetInt32("alarmevent", "idalarmevent"),
                tipoEventoAlarmeAdapter.FromDataReader(reader),
                reader.GetString("alarmevent", "name"),
                (Aplicacao.Estrutura.Mensagens.UnidadeMedida)reader.GetInt32("alarmevent", "measurementunit"),
                reader.GetNullableFloat("alarmevent", "defaultvalue"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeEventoAlarme value)
        {
            // Yields one parameter, produced lazily when the sequence is enumerated.
            yield return new DbParameterDefinition("alarmevent", "idalarmevent", value.Valor);
        }
    }
}
