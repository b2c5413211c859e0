/*
 * Reads one row into a NomeAplicativo from the idapp and name columns. These columns are addressed
 * without a table name, unlike the two-part lookups in AplicativoDatabaseAdapter.
 */
using System.Data;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Aplicativos
{
  internal sealed class NomeAplicativoDatabaseAdapter
    : DatabaseToObjectAdapter<NomeAplicativo>
  {
    public NomeAplicativo FromDataReader(MappedDbDataReader reader) =>
      new NomeAplicativo(
        reader.GetInt32("idapp"),
        reader.GetNotNullString("name"));
  }
}
