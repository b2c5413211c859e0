/*
 * Builds a NomeFrota from a row's idfleet and its required name, both read by bare column name.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class NomeFrotaDatabaseAdapter
        : DatabaseToObjectAdapter<NomeFrota>
    {
        public NomeFrota FromDataReader(MappedDbDataReader reader)
        {
            return new NomeFrota(reader.GetInt32("idfleet"), reader.GetNotNullString("name"));
        }
    }
}
