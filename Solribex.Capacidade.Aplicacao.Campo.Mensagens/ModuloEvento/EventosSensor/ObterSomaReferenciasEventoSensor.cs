/*
 * Asks MediatR for the SomaReferenciasEventoSensor of the one sensor event whose integer
 * Identidade is set here.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor
{
    public sealed class ObterSomaReferenciasEventoSensor : IRequest<SomaReferenciasEventoSensor>
    {
        public int Identidade { get; set; }
    }
}
