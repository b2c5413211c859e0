/*
 * Maps a row into a SomaReferenciasFrenteTrabalhoPlanejamento from the idworkfront and idplanning
 * columns. Both are read by plain column name, without a table alias, as 32-bit integers.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento
{
    internal sealed class SomaReferenciasFrenteTrabalhoPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasFrenteTrabalhoPlanejamento>
    {
        public SomaReferenciasFrenteTrabalhoPlanejamento FromDataReader(MappedDbDataReader reader)
            => new SomaReferenciasFrenteTrabalhoPlanejamento(
                reader.GetInt32("idworkfront"),
                reader.GetInt32("idplanning"));
    }
}
