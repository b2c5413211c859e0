/*
 * Converts between the implementchecklist table and checklist objects: it reads id and name
 * qualified by that table, and writes an IdentidadeChecklistImplemento as a single parameter on
 * the same id column.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsImplemento {
    internal sealed class ChecklistImplementoDatabaseAdapter :
        DatabaseToObjectAdapter<ChecklistImplemento>,
        ObjectToDatabaseAdapter<IdentidadeChecklistImplemento> {
        public ChecklistImplemento FromDataReader(MappedDbDataReader reader) =>
            new ChecklistImplemento(reader.GetInt32("implementchecklist", "idimplementchecklist"),
                reader.GetString("implementchecklist", "name"));

        /// <summary>
        /// As an iterator this runs lazily, so value.Valor is read only when the parameters are
        /// enumerated, not when the method is called.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeChecklistImplemento value) {
            yield return new DbParameterDefinition("implementchecklist", "idimplementchecklist", value.Valor);
        }
    }
}
