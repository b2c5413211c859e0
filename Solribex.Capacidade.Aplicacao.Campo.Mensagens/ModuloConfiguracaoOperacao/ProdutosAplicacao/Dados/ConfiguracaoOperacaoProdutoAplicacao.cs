/*
 * Configuration summary nested in product-application records and in the product summaries of
 * sections and sensors; it wraps the operation summary, then the configuration key.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados
{
    public sealed record ConfiguracaoOperacaoProdutoAplicacao(OperacaoConfiguracaoOperacao Operacao, int Identidade);
}
