/*
 * MediatR request for one SensorControlador, addressed by controller key and sensor-event key
 * together.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador
{
    public sealed class ObterSensorControlador : IRequest<SensorControlador>
    {
        /// <summary>
        /// Both key parts default to 0 when unset.
        /// </summary>
        public int IdentidadeControlador { get; set; }
        public int IdentidadeEventoSensor { get; set; }
    }
}
