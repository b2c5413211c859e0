/*
 * MediatR request keyed by two ints, Frota and Atividade, whose handler returns a single
 * FrotaAtividade record.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade
{
    public sealed class ObterFrotaAtividade : IRequest<FrotaAtividade>
    {
        public int Frota { get; set; }
        public int Atividade { get; set; }
    }
}
