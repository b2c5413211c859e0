/*
 * Fetches one company by Identidade. If the key is left unset, it is 0 and is still sent.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas
{
    public sealed class ObterEmpresa : IRequest<Empresa>
    {
        public int Identidade { get; set; }
    }
}
