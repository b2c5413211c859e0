/*
 * Asks MediatR for one TipoEventoManutencao selected by Identidade, and the reply exposes the same
 * key as the lowercase property id.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao
{
    public sealed class ObterTipoEventoManutencao : IRequest<TipoEventoManutencao>
    {
        public int Identidade { get; set; }
    }
}
