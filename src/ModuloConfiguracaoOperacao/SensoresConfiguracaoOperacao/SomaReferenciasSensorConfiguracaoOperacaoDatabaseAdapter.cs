/*
 * Reads a SomaReferenciasSensorConfiguracaoOperacao from the current row, taking
 * idoperationconfiguration and idsensorevent as ints. The arguments follow the same order as the
 * sensor identity.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    internal sealed class SomaReferenciasSensorConfiguracaoOperacaoDatabaseAdapter
        : DatabaseToObjectAdapter<SomaReferenciasSensorConfiguracaoOperacao>
    {
        public SomaReferenciasSensorConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasSensorConfiguracaoOperacao(
                reader.GetInt32("idoperationconfiguration"),
                reader.GetInt32("idsensorevent"));
        }
    }
}
