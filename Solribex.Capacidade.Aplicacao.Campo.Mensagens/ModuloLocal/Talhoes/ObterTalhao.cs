/*
 * Asks MediatR for one Talhao, with its block and farm, selected by Identidade, which defaults to
 * 0.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes
{
    public sealed class ObterTalhao : IRequest<Talhao>
    {
        public int Identidade { get; set; }
    }
}
