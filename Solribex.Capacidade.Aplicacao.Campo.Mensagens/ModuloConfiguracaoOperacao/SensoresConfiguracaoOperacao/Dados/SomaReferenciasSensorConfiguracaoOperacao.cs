/*
 * Reply holding only the two-part key of configuration and sensor event.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados
{
    public sealed record SomaReferenciasSensorConfiguracaoOperacao(int IdentidadeConfiguracaoOperacao, int IdentidadeEventoSensor);
}
