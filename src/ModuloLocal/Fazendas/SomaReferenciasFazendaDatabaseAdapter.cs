/*
 * Maps a row to SomaReferenciasFazenda: the farm id as a 32-bit integer and the count_sector
 * column as a 64-bit count, both read without a table qualifier.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Fazendas
{
  internal sealed class SomaReferenciasFazendaDatabaseAdapter
    : DatabaseToObjectAdapter<SomaReferenciasFazenda>
  {
    public SomaReferenciasFazenda FromDataReader(MappedDbDataReader reader)
    {
      return new SomaReferenciasFazenda(
        reader.GetInt32("idfarm"),
        reader.GetInt64("count_sector"));
    }
  }
}
