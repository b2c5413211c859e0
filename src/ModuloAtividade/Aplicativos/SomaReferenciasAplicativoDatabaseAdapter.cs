/*
 * Turns a result row into a SomaReferenciasAplicativo: the app id comes from idapp, and a single
 * 64-bit count comes from count_activity, read as Int64 rather than Int32.
 */
using System.Data;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;


namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Aplicativos
{
  internal sealed class SomaReferenciasAplicativoDatabaseAdapter
    : DatabaseToObjectAdapter<SomaReferenciasAplicativo>
  {
    public SomaReferenciasAplicativo FromDataReader(MappedDbDataReader reader) =>
      new SomaReferenciasAplicativo(
        reader.GetInt32("idapp"),
        reader.GetInt64("count_activity"));
  }
}
