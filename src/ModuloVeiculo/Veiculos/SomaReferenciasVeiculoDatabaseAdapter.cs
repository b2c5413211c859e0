/*
 * Maps a row to SomaReferenciasVeiculo from idvehicle and the count_driver column. The count is
 * read as a 64-bit integer, while the id is 32-bit.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class SomaReferenciasVeiculoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasVeiculo>
    {
        public SomaReferenciasVeiculo FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasVeiculo(
                reader.GetInt32("idvehicle"),
                reader.GetInt64("count_driver"));
        }

    }
}
