/*
 * Maps one database row to a ChecklistImplementoItemChecklistImplemento by reading two columns
 * through one shared table alias. The caller supplies the reader already positioned on a row, and
 * the adapter only reads from it.
 */
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Domain.Infrastructure.Database;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsImplemento;
using static Solribex.Infrastructure.Database.Sql.TableAliasing;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistImplemento
{
    /// <summary>
    /// The adapter keeps no state apart from the static alias, so one instance can serve any number
    /// of rows.
    /// </summary>
    internal sealed class ChecklistImplementoItemChecklistImplementoDatabaseAdapter : DatabaseToObjectAdapter<ChecklistImplementoItemChecklistImplemento>
    {
        /// <summary>
        /// The alias is computed once, when the type is first used, from the two table names. Every
        /// column read below uses it, so both values come from the same aliased source.
        /// </summary>
        private static readonly string TableAlias = GetTableAlias("implementchecklist", "implementchecklistitem");

        /// <summary>
        /// The row's "idimplementchecklist" integer becomes the first constructor argument and its
        /// "name" string the second.
        /// </summary>
        public ChecklistImplementoItemChecklistImplemento FromDataReader(MappedDbDataReader reader) =>
            new
            (
                reader.GetInt32(TableAlias, "idimplementchecklist"),
                reader.GetString(TableAlias, "name")
            );
    }
}
