/*
 * Requests a company's reference summary by its Identidade; the reply holds the six counts of
 * SomaReferenciasEmpresa.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas
{
    public sealed class ObterSomaReferenciasEmpresa : IRequest<SomaReferenciasEmpresa>
    {
        public int Identidade { get; set; }
    }
}
