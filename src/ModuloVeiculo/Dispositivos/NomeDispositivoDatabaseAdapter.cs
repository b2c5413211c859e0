/*
 * Builds a NomeDispositivo from an id and a required name read by their bare column names.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class NomeDispositivoDatabaseAdapter
        : DatabaseToObjectAdapter<NomeDispositivo>
    {
        public NomeDispositivo FromDataReader(MappedDbDataReader reader)
        {
            // These columns have no table qualifier, unlike the "device"-prefixed reads in
            // DispositivoDatabaseAdapter.
            return new NomeDispositivo(reader.GetInt32("iddevice"), reader.GetNotNullString("name"));
        }
    }
}
