/*
 * Asks MediatR for the SomaReferenciasPessoa of the person in Identidade, whose total is named
 * ReferenciasMotorista.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas
{
    public sealed class ObterSomaReferenciasPessoa : IRequest<SomaReferenciasPessoa>
    {
        public int Identidade { get; set; }
    }
}
