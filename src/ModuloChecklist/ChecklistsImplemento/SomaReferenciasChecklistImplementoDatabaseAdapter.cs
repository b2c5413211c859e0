/*
 * Maps a reference-count row into SomaReferenciasChecklistImplemento: idimplementchecklist as
 * Int32, then the checklist item and implementtype counts as Int64.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsImplemento {
    internal sealed class
        SomaReferenciasChecklistImplementoDatabaseAdapter : DatabaseToObjectAdapter<
            SomaReferenciasChecklistImplemento> {
        /// <summary>
        /// Argument order must match the constructor's, since both counts are long and a swap would
        /// compile unnoticed.
        /// </summary>
        public SomaReferenciasChecklistImplemento FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasChecklistImplemento(reader.GetInt32("idimplementchecklist"),
                reader.GetInt64("count_implementchecklistitem"),
                reader.GetInt64("count_implementtype"));
    }
}
