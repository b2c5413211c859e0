/*
 * Section summary nested in section-sensor records: the product summary, then the section key,
 * which extends the chain up to the configuration and operation.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados
{
    public sealed record SecaoProdutoAplicacaoSensorSecaoProdutoAplicacao(ProdutoAplicacaoSecaoProdutoAplicacao ProdutoAplicacao, int Identidade);
}
