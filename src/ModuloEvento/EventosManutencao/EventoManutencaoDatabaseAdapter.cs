/*
 * Maps a maintenanceevent row to an EventoManutencao, and turns an IdentidadeEventoManutencao into
 * the parameter used to find one. The event-type part is read by
 * TipoEventoManutencaoEventoManutencaoDatabaseAdapter from the same current row.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosManutencao
{
    internal sealed class EventoManutencaoDatabaseAdapter : DatabaseToObjectAdapter<EventoManutencao>,
        ObjectToDatabaseAdapter<IdentidadeEventoManutencao>
    {
        private readonly TipoEventoManutencaoEventoManutencaoDatabaseAdapter tipoEventoManutencaoAdapter;

        public EventoManutencaoDatabaseAdapter(
            TipoEventoManutencaoEventoManutencaoDatabaseAdapter tipoEventoManutencaoAdapter)
        {
            this.tipoEventoManutencaoAdapter = tipoEventoManutencaoAdapter;
        }

        public EventoManutencao FromDataReader(MappedDbDataReader reader)
        {
            // The arguments are positional and follow the EventoManutencao constructor order: id,
            // type, name, unit, then default value.
            return new EventoManutencao(
                reader.GetInt32("maintenanceevent", "idmaintenanceevent"),
                tipoEventoManutencaoAdapter.FromDataReader(reader),
                reader.GetString("maintenanceevent", "name"),
                (UnidadeMedida)reader.GetInt32("maintenanceevent", "measurementunit"),
                reader.GetNullableFloat(
                    "maintenanceevent",
                    "defaultvalue"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeEventoManutencao value)
        {
            // Yields exactly one parameter, which binds Valor to the idmaintenanceevent column.
            yield return new DbParameterDefinition(
                "maintenanceevent",
                "idmaintenanceevent",
                value.Valor);
        }
    }
}
