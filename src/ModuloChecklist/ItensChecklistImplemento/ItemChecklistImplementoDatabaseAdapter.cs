/*
 * Maps rows to ItemChecklistImplemento and turns an IdentidadeItemChecklistImplemento into query
 * parameters. To build an item, it hands part of the same row to an injected
 * ChecklistImplementoItemChecklistImplementoDatabaseAdapter. The row must therefore carry both the
 * table-qualified item columns and the columns that the nested adapter reads.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistImplemento
{
    internal sealed class ItemChecklistImplementoDatabaseAdapter :
        DatabaseToObjectAdapter<ItemChecklistImplemento>,
        ObjectToDatabaseAdapter<IdentidadeItemChecklistImplemento>
    {
        /// <summary>
        /// Set once through the constructor and used to build the nested object for every item
        /// read.
        /// </summary>
        private readonly ChecklistImplementoItemChecklistImplementoDatabaseAdapter checklistImplementoAdapter;
        public ItemChecklistImplementoDatabaseAdapter(ChecklistImplementoItemChecklistImplementoDatabaseAdapter checklistImplementoAdapter)
        {
            this.checklistImplementoAdapter = checklistImplementoAdapter;
        }
        public ItemChecklistImplemento FromDataReader(MappedDbDataReader reader)
        {
            // The nested adapter reads from the same reader row as the item's id and name, between
            // those two table-qualified reads.
            return
                new ItemChecklistImplemento(reader.GetInt32("implementchecklistitem", "idimplementchecklistitem"),
                                            checklistImplementoAdapter.FromDataReader(reader),
                                            reader.GetNotNullString("implementchecklistitem", "name"));
        }
        /// <summary>
        /// Yields exactly one parameter: Valor bound to the
        /// implementchecklistitem.idimplementchecklistitem column.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeItemChecklistImplemento value)
        {
            yield return new DbParameterDefinition("implementchecklistitem", "idimplementchecklistitem", value.Valor);
        }
    }
}
