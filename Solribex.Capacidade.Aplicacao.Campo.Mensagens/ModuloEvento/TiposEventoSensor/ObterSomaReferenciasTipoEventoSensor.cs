/*
 * Names one sensor event type by Identidade and asks MediatR for its
 * SomaReferenciasTipoEventoSensor, which echoes that identity.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor
{
    public sealed class ObterSomaReferenciasTipoEventoSensor : IRequest<SomaReferenciasTipoEventoSensor>
    {
        public int Identidade { get; set; }
    }
}
