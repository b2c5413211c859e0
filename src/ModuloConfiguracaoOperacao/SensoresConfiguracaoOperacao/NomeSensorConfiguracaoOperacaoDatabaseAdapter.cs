/*
 * Builds a NomeSensorConfiguracaoOperacao from the current reader row.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    internal sealed class NomeSensorConfiguracaoOperacaoDatabaseAdapter
        : DatabaseToObjectAdapter<NomeSensorConfiguracaoOperacao>
    {
        public NomeSensorConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            // The composite key is read from idoperationconfiguration and idsensorevent,
            // unaliased, and the name through GetNotNullString.
            return new NomeSensorConfiguracaoOperacao(reader.GetInt32("idoperationconfiguration"),
                                                      reader.GetInt32("idsensorevent"),
                                                      reader.GetNotNullString("name"));
        }
    }
}
