/*
 * Maps one result row to the application an activity belongs to, reading its id and name from
 * columns under the app table's alias as joined from activity; AtividadeDatabaseAdapter calls this
 * on the same row it reads the activity from.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades
{
    internal sealed class AplicativoAtividadeDatabaseAdapter : DatabaseToObjectAdapter<AplicativoAtividade>
    {
        /// <summary>
        /// Computed once for the type and shared by every call, so each row lookup reuses the same
        /// alias string.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias(
                                                                                "app",
                                                                                "activity");

        public AplicativoAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new AplicativoAtividade(
                                           reader.GetInt32(
                                                           TableAlias,
                                                           "idapp"),
                                           reader.GetNotNullString(
                                                                   TableAlias,
                                                                   "name"));
        }
    }
}
