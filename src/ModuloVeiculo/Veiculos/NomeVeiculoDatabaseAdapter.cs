/*
 * Maps a row to NomeVeiculo from idvehicle and name. It reads the columns by bare name, without
 * the table alias the other vehicle adapters pass.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class NomeVeiculoDatabaseAdapter : DatabaseToObjectAdapter<NomeVeiculo>
    {
        public NomeVeiculo FromDataReader(MappedDbDataReader reader)
        {
            return new NomeVeiculo(
                reader.GetInt32("idvehicle"),
                reader.GetNotNullString("name"));
        }
    }
}
