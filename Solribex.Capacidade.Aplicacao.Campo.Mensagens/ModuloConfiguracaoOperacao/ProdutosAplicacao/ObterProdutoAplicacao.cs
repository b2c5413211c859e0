/*
 * MediatR request whose handler must return one ProdutoAplicacao, picked by the Identidade key.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    public sealed class ObterProdutoAplicacao : IRequest<ProdutoAplicacao>
    {
        /// <summary>
        /// Stays 0 if the sender never sets it.
        /// </summary>
        public int Identidade { get; set; }
    }
}
