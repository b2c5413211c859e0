/*
 * MediatR request whose handler must return one ConfiguracaoOperacao, picked by the Identidade
 * key.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    public sealed class ObterConfiguracaoOperacao : IRequest<ConfiguracaoOperacao>
    {
        /// <summary>
        /// Stays 0 if the sender never sets it.
        /// </summary>
        public int Identidade { get; set; }
    }
}
