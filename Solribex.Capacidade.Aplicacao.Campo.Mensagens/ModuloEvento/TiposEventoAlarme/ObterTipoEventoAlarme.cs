/*
 * Asks MediatR for a single TipoEventoAlarme by Identidade, which is sent as 0 when left unset.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme
{
    public sealed class ObterTipoEventoAlarme : IRequest<TipoEventoAlarme>
    {
        public int Identidade { get; set; }
    }
}
