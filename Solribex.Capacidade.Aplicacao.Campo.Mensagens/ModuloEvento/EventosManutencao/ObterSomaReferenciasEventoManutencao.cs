/*
 * Requests a maintenance event's reference summary by Identidade; the reply carries only that
 * identity back.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao
{
    public sealed class ObterSomaReferenciasEventoManutencao : IRequest<SomaReferenciasEventoManutencao>
    {
        public int Identidade { get; set; }
    }
}
