/*
 * A MediatR request that carries an integer Identidade and is answered with a TipoEventoGasto.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto
{
    public sealed class ObterTipoEventoGasto : IRequest<TipoEventoGasto>
    {
        public int Identidade { get; set; }
    }
}
