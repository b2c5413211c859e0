/*
 * Asks MediatR for one TipoEventoOcupacao by Identidade, and the reply includes its classificacao
 * as well as identidade and nome.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao
{
    public sealed class ObterTipoEventoOcupacao : IRequest<TipoEventoOcupacao>
    {
        public int Identidade { get; set; }
    }
}
