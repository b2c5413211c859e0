/*
 * MediatR request that carries one int Identidade; its handler returns an Atividade record.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades
{
    public sealed class ObterAtividade : IRequest<Atividade>
    {
        public int Identidade { get; set; }
    }
}
