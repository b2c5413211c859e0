/*
 * MediatR request that carries one int Identidade; its handler returns an Implemento record.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos
{
    public sealed class ObterImplemento : IRequest<Implemento>
    {
        public int Identidade { get; set; }
    }
}
