/*
 * Builds a SomaReferenciasDispositivo from the row's device id alone.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class SomaReferenciasDispositivoDatabaseAdapter
        : DatabaseToObjectAdapter<SomaReferenciasDispositivo>
    {
        public SomaReferenciasDispositivo FromDataReader(MappedDbDataReader reader)
        {
            // Only iddevice is read; the row supplies no reference counts.
            return new SomaReferenciasDispositivo(reader.GetInt32("iddevice"));
        }
    }
}
