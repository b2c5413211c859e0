/*
 * Section summary that controller, controller-section and controller-sensor records reuse. Its
 * nested product summary extends the chain up through configuration and operation to the activity.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados
{
    public sealed record SecaoProdutoAplicacaoControlador(ProdutoAplicacaoSecaoProdutoAplicacao ProdutoAplicacao, int Identidade);
}
