/*
 * Builds a SomaReferenciasSecaoControlador from a reader row; idcontrollersection is the only
 * column read.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class SomaReferenciasSecaoControladorDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasSecaoControlador>
    {
        public SomaReferenciasSecaoControlador FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasSecaoControlador(reader.GetInt32("idcontrollersection"));
        }
    }
}
