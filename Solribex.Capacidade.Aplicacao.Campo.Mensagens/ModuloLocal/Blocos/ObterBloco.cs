/*
 * Asks MediatR for one Bloco, with its nested farm, selected by Identidade, which defaults to 0.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos
{
    public sealed class ObterBloco : IRequest<Bloco>
    {
        public int Identidade { get; set; }
    }
}
