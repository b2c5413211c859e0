/*
 * Maps rows of a query over ocupationevent to EventoOcupacao, and maps an IdentidadeEventoOcupacao
 * back into query parameters. Reading a row also builds the nested
 * TipoEventoOcupacaoEventoOcupacao, through the injected adapter, from the same reader row.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosOcupacao
{
    using System.Collections.Generic;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados;
    using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
    using Solribex.Infrastructure.Database.DataTransfer;

    internal sealed class EventoOcupacaoDatabaseAdapter :
        DatabaseToObjectAdapter<EventoOcupacao>,
        ObjectToDatabaseAdapter<IdentidadeEventoOcupacao>
    {
        /// <summary>
        /// Reads the joined type columns from the row currently under the reader. This must happen
        /// while that row is current.
        /// </summary>
        private readonly TipoEventoOcupacaoEventoOcupacaoDatabaseAdapter tipoEventoOcupacaoAdapter;

        public EventoOcupacaoDatabaseAdapter(TipoEventoOcupacaoEventoOcupacaoDatabaseAdapter tipoEventoOcupacaoAdapter)
        {
            this.tipoEventoOcupacaoAdapter = tipoEventoOcupacaoAdapter;
        }

        public EventoOcupacao FromDataReader(MappedDbDataReader reader)
        {
            // Columns are qualified with the ocupationevent table. The measurementunit integer is
            // converted by a plain C# enum cast, so any stored number gives a UnidadeMedida value
            // even when no named member matches it.
            return new EventoOcupacao(
                reader.GetInt32("ocupationevent", "idocupationevent"),
                this.tipoEventoOcupacaoAdapter.FromDataReader(reader),
                reader.GetString("ocupationevent", "name"),
                (UnidadeMedida)reader.GetInt32("ocupationevent", "measurementunit"));
        }

        /// <summary>
        /// Yields exactly one parameter, binding the identity's Valor to
        /// ocupationevent.idocupationevent. Being an iterator, it runs only when the sequence is
        /// enumerated.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeEventoOcupacao value)
        {
            yield return new DbParameterDefinition("ocupationevent", "idocupationevent", value.Valor);
        }
    }
}
