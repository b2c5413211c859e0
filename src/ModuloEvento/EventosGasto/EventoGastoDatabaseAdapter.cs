/*
 * Maps an expenseevent row to an EventoGasto, and turns an IdentidadeEventoGasto into the
 * parameter used to find one. The event-type part is read by
 * TipoEventoGastoEventoGastoDatabaseAdapter from the same current row.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosGasto
{
    internal sealed class EventoGastoDatabaseAdapter : DatabaseToObjectAdapter<EventoGasto>,
        ObjectToDatabaseAdapter<IdentidadeEventoGasto>
    {
        private readonly TipoEventoGastoEventoGastoDatabaseAdapter tipoEventoGastoAdapter;

        public EventoGastoDatabaseAdapter(
            TipoEventoGastoEventoGastoDatabaseAdapter tipoEventoGastoAdapter)
        {
            this.tipoEventoGastoAdapter = tipoEventoGastoAdapter;
        }

        public EventoGasto FromDataReader(MappedDbDataReader reader)
        {
            // The arguments are positional and follow the EventoGasto constructor order: id, type,
            // name, unit, then default value.
            return new EventoGasto(
                reader.GetInt32("expenseevent", "idexpenseevent"),
                tipoEventoGastoAdapter.FromDataReader(reader),
                reader.GetString("expenseevent", "name"),
                (UnidadeMedida)reader.GetInt32("expenseevent", "measurementunit"),
                reader.GetNullableFloat(
                    "expenseevent",
                    "defaultvalue"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeEventoGasto value)
        {
            // Yields exactly one parameter, which binds Valor to the idexpenseevent column.
            yield return new DbParameterDefinition(
                "expenseevent",
                "idexpenseevent",
                value.Valor);
        }
    }

    /// <summary>
    /// Wraps the integer id so that single-EventoGasto lookups are keyed by their own type instead
    /// of a bare int.
    /// </summary>
    internal sealed class IdentidadeEventoGasto
    {
        public IdentidadeEventoGasto(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
