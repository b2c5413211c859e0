/*
 * Reads one fleet's reference totals from a row: the fleet id plus two 64-bit counts.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class SomaReferenciasFrotaDatabaseAdapter
        : DatabaseToObjectAdapter<SomaReferenciasFrota>
    {
        public SomaReferenciasFrota FromDataReader(MappedDbDataReader reader)
        {
            // The counts are read with GetInt64, while the id is read with GetInt32.
            return new SomaReferenciasFrota(reader.GetInt32("idfleet"),
                reader.GetInt64("count_fleet_activity"), reader.GetInt64("count_vehicle"));
        }
    }
}
