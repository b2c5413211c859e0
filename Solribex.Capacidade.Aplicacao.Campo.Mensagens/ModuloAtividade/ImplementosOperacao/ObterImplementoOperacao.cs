/*
 * MediatR request keyed by two ints, Implemento and Operacao, whose handler returns one
 * ImplementoOperacao record.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao
{
    public sealed class ObterImplementoOperacao : IRequest<ImplementoOperacao>
    {
        public int Implemento { get; set; }
        public int Operacao { get; set; }
    }
}
