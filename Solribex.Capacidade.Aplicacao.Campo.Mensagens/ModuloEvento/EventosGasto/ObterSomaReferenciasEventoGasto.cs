/*
 * Requests an expense event's reference summary by Identidade; the reply holds only that identity.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto
{
    public sealed class ObterSomaReferenciasEventoGasto : IRequest<SomaReferenciasEventoGasto>
    {
        public int Identidade { get; set; }
    }
}
