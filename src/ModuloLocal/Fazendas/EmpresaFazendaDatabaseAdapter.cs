/*
 * Maps the company columns of a joined farm row into an EmpresaFazenda, reading its id and name
 * under a table alias.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Fazendas
{
  internal sealed class EmpresaFazendaDatabaseAdapter
    : DatabaseToObjectAdapter<EmpresaFazenda>
  {
    /// <summary>
    /// Static, so the alias is derived once per type from the company and farm table names and
    /// reused for every row.
    /// </summary>
    private static readonly string TableAlias = TableAliasing.GetTableAlias("company", "farm");

    public EmpresaFazenda FromDataReader(MappedDbDataReader reader)
    {
      return new EmpresaFazenda(
        reader.GetInt32(TableAlias, "idcompany"),
        reader.GetString(TableAlias, "name"));
    }
  }
}
