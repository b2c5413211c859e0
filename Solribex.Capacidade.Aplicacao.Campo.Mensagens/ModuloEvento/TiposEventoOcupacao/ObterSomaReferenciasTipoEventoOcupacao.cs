/*
 * Asks MediatR for the SomaReferenciasTipoEventoOcupacao of the occupancy event type in
 * Identidade, which is 0 if never assigned.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao
{
    public sealed class ObterSomaReferenciasTipoEventoOcupacao : IRequest<SomaReferenciasTipoEventoOcupacao>
    {
        public int Identidade { get; set; }
    }
}
