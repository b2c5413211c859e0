/*
 * MediatR request keyed by two ints, Receita and Operacao, whose handler returns one
 * ReceitaOperacao record.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao
{
    public sealed class ObterReceitaOperacao : IRequest<ReceitaOperacao>
    {
        public int Receita { get; set; }
        public int Operacao { get; set; }
    }
}
