/*
 * Reads one joined row into a TipoAtividadeAtividade, taking idactivitytype and name from the
 * columns under a table alias.
 */
using System.Data;
using static Solribex.Infrastructure.Database.Sql.TableAliasing;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades
{
  internal sealed class TipoAtividadeAtividadeDatabaseAdapter
    : DatabaseToObjectAdapter<TipoAtividadeAtividade>
  {
    /// <summary>
    /// The alias is computed once per type from activitytype and activity via GetTableAlias, and it
    /// is shared by all reads.
    /// </summary>
    private static readonly string TableAlias = GetTableAlias("activitytype", "activity");

    public TipoAtividadeAtividade FromDataReader(MappedDbDataReader reader) =>
      new TipoAtividadeAtividade(
        reader.GetInt32(TableAlias, "idactivitytype"),
        reader.GetNotNullString(TableAlias, "name"));
  }
}
