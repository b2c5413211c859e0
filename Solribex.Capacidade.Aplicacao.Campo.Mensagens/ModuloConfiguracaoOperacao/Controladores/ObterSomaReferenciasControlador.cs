/*
 * MediatR request answered with a SomaReferenciasControlador that carries the controller key, its
 * section key and two long values.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores
{
    public sealed class ObterSomaReferenciasControlador : IRequest<SomaReferenciasControlador>
    {
        public int Identidade { get; set; }
    }
}
