/*
 * MediatR request whose handler must return one Controlador, picked by the Identidade key.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores
{
    public sealed class ObterControlador : IRequest<Controlador>
    {
        /// <summary>
        /// Stays 0 if never set.
        /// </summary>
        public int Identidade { get; set; }
    }
}
