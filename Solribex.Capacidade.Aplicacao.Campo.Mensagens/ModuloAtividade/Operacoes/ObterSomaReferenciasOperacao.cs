/*
 * MediatR request that carries one int Identidade; its handler returns a SomaReferenciasOperacao
 * holding four totals.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes
{
    public sealed class ObterSomaReferenciasOperacao : IRequest<SomaReferenciasOperacao>
    {
        public int Identidade { get; set; }
    }
}
