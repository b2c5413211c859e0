/*
 * Maps a row to SomaReferenciasTalhao: the field id as a 32-bit integer and count_mission as a
 * 64-bit count, both read without a table qualifier.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Talhoes
{
  internal sealed class SomaReferenciasTalhaoDatabaseAdapter
    : DatabaseToObjectAdapter<SomaReferenciasTalhao>
  {
    public SomaReferenciasTalhao FromDataReader(MappedDbDataReader reader)
    {
      return new SomaReferenciasTalhao(
        reader.GetInt32("idfield"),
        reader.GetInt64("count_mission"));
    }
  }
}
