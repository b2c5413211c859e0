/*
 * MediatR request for one SensorConfiguracaoOperacao. It is addressed by the two-part key, because
 * the record has no single Identidade.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    public sealed class ObterSensorConfiguracaoOperacao : IRequest<SensorConfiguracaoOperacao>
    {
        /// <summary>
        /// Both parts of the key default to 0 when unset, so each must be set.
        /// </summary>
        public int IdentidadeConfiguracaoOperacao { get; set; }
        public int IdentidadeEventoSensor { get; set; }
    }
}
