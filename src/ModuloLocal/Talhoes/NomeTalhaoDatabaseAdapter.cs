/*
 * Maps a row to a NomeTalhao from the unqualified idfield and name columns, with the name read
 * through GetNotNullString.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Talhoes
{
  internal sealed class NomeTalhaoDatabaseAdapter
    : DatabaseToObjectAdapter<NomeTalhao>
  {
    public NomeTalhao FromDataReader(MappedDbDataReader reader)
    {
      return new NomeTalhao(
        reader.GetInt32("idfield"),
        reader.GetNotNullString("name"));
    }
  }
}
