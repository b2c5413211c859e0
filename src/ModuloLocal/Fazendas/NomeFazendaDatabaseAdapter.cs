/*
 * Maps a row to a NomeFazenda from the unqualified idfarm and name columns; the name is read with
 * GetNotNullString, unlike the farm adapter's GetString.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Fazendas
{
  internal sealed class NomeFazendaDatabaseAdapter
    : DatabaseToObjectAdapter<NomeFazenda>
  {
    public NomeFazenda FromDataReader(MappedDbDataReader reader)
    {
      return new NomeFazenda(
        reader.GetInt32("idfarm"),
        reader.GetNotNullString("name"));
    }
  }
}
