/*
 * MediatR request whose handler must return one SecaoProdutoAplicacao, picked by the Identidade
 * key, which is 0 if unset.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao
{
    public sealed class ObterSecaoProdutoAplicacao : IRequest<SecaoProdutoAplicacao>
    {
        public int Identidade { get; set; }
    }
}
