/*
 * Maps database rows to TipoImplemento objects and turns an implement-type identity into query
 * parameters. While reading a row, it hands that same reader row to the injected checklist
 * adapter. The nested checklist therefore comes from the same result row as the type's own id and
 * name columns.
 */
using System.Collections.Generic;

using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplemento
{
    internal sealed class TipoImplementoDatabaseAdapter
        : DatabaseToObjectAdapter<TipoImplemento>, ObjectToDatabaseAdapter<IdentidadeTipoImplemento>
    {
        private readonly ChecklistImplementoTipoImplementoDatabaseAdapter tipoChecklistImplementoAdapter;

        public TipoImplementoDatabaseAdapter(ChecklistImplementoTipoImplementoDatabaseAdapter tipoChecklistImplementoAdapter)
        {
            this.tipoChecklistImplementoAdapter = tipoChecklistImplementoAdapter;
        }

        public TipoImplemento FromDataReader(MappedDbDataReader reader)
        {
            return new TipoImplemento(
                identidade: reader.GetInt32("implementtype", "idimplementtype"),
                name: reader.GetNotNullString("implementtype", "name"),
                tipoChecklistImplemento: this.tipoChecklistImplementoAdapter.FromDataReader(reader)
                );
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoImplemento value)
        {
            // Yields exactly one parameter: implementtype.idimplementtype set to the identity's
            // Valor. As an iterator, it only runs when the caller enumerates it.
            yield return new DbParameterDefinition("implementtype", "idimplementtype", value.Valor);
        }
    }
}
