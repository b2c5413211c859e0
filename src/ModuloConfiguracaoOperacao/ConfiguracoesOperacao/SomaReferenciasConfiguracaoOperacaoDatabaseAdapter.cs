/*
 * Maps one result row into a SomaReferenciasConfiguracaoOperacao: the operation configuration and
 * operation ids as 32-bit integers, and two count columns as 64-bit integers.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class SomaReferenciasConfiguracaoOperacaoDatabaseAdapter :
        DatabaseToObjectAdapter<SomaReferenciasConfiguracaoOperacao>
    {
        public SomaReferenciasConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            // Arguments are positional, so their order must match the constructor's.
            return new SomaReferenciasConfiguracaoOperacao(
                reader.GetInt32("idoperationconfiguration"),
                reader.GetInt32("idoperation"),
                reader.GetInt64("count_opeartion_configuration_sensor"),
                reader.GetInt64("count_product_application"));
        }
    }
}
