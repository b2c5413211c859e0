/*
 * MediatR request that carries one int Identidade; its handler returns a TipoAtividade record.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade
{
    public sealed class ObterTipoAtividade : IRequest<TipoAtividade>
    {
        public int Identidade { get; set; }
    }
}
