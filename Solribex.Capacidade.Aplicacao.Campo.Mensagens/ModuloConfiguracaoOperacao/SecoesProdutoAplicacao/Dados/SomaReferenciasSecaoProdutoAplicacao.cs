/*
 * Reply with the section key, its product key, and two long values named after the sensor and
 * controller relations.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados
{
    public sealed record SomaReferenciasSecaoProdutoAplicacao(int Identidade, int IdentidadeProdutoAplicacao, long SensoresSecaoProdutoAplicacao, long Controladores);
}
