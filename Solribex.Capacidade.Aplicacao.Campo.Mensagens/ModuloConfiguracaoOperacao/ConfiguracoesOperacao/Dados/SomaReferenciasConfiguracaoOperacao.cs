/*
 * Reply that pairs the configuration key and its operation key with two long values named after
 * the sensor and product-application relations.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados
{
    public sealed record SomaReferenciasConfiguracaoOperacao(int Identidade, int IdentidadeOperacao, long SensoresConfiguracaoOperacao, long ProdutosAplicacao);
}
