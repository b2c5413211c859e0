/*
 * MediatR request whose handler must return one SecaoControlador, picked by the Identidade key.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador
{
    public sealed class ObterSecaoControlador : IRequest<SecaoControlador>
    {
        /// <summary>
        /// Stays 0 if never set.
        /// </summary>
        public int Identidade { get; set; }
    }
}
