/*
 * MediatR request that carries one int Identidade; its handler returns an Operacao record.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes
{
    public sealed class ObterOperacao : IRequest<Operacao>
    {
        public int Identidade { get; set; }
    }
}
