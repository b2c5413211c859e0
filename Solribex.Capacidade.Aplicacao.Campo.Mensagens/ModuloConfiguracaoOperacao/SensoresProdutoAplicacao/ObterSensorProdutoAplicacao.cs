/*
 * MediatR request for one SensorProdutoAplicacao. It is addressed by product key plus sensor-event
 * key, because the record has no single Identidade.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    public sealed class ObterSensorProdutoAplicacao : IRequest<SensorProdutoAplicacao>
    {
        /// <summary>
        /// Both key parts default to 0 when unset.
        /// </summary>
        public int IdentidadeProdutoAplicacao { get; set; }
        public int IdentidadeEventoSensor { get; set; }
    }
}
