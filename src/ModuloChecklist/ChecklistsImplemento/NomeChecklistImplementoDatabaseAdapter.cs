/*
 * Builds a NomeChecklistImplemento from the current row's idimplementchecklist and name columns,
 * read by bare name, while ChecklistImplementoDatabaseAdapter qualifies the same columns with
 * implementchecklist.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsImplemento {
    internal sealed class NomeChecklistImplementoDatabaseAdapter : DatabaseToObjectAdapter<NomeChecklistImplemento> {
        public NomeChecklistImplemento FromDataReader(MappedDbDataReader reader) =>
            new NomeChecklistImplemento(reader.GetInt32("idimplementchecklist"),
                reader.GetNotNullString("name"));
    }
}
