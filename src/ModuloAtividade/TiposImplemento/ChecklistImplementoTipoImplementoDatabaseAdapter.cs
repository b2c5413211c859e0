/*
 * Turns one joined row into a ChecklistImplementoTipoImplemento, reading columns under an alias
 * derived from implementchecklist and implementtype, and yields null when the row carries no
 * checklist id.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplemento {
    internal sealed class
        ChecklistImplementoTipoImplementoDatabaseAdapter : DatabaseToObjectAdapter<
            ChecklistImplementoTipoImplemento> {
        private static readonly string TableAlias =
            TableAliasing.GetTableAlias("implementchecklist", "implementtype");

        /// <summary>
        /// The nullable id is checked first, so a row without a checklist returns null before
        /// GetInt32 ever reads an empty id column.
        /// </summary>
        public ChecklistImplementoTipoImplemento FromDataReader(MappedDbDataReader reader) =>
            reader.GetNullableInt32(TableAlias, "idimplementchecklist").HasValue
                ? new ChecklistImplementoTipoImplemento(reader.GetInt32(TableAlias, "idimplementchecklist"),
                    reader.GetNotNullString(TableAlias, "name"))
                : null;
    }
}
