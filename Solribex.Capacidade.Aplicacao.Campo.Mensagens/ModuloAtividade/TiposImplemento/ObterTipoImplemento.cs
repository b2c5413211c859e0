/*
 * MediatR request that carries one int Identidade; its handler returns a TipoImplemento record.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento
{
    public sealed class ObterTipoImplemento : IRequest<TipoImplemento>
    {
        public int Identidade { get; set; }
    }
}
