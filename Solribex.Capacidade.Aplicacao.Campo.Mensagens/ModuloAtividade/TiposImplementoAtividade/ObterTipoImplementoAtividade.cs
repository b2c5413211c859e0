/*
 * MediatR request keyed by two ints, TipoImplemento and Atividade, whose handler returns one
 * TipoImplementoAtividade record.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade
{
    public sealed class ObterTipoImplementoAtividade : IRequest<TipoImplementoAtividade>
    {
        public int TipoImplemento { get; set; }
        public int Atividade { get; set; }
    }
}
