/*
 * MediatR request for one SensorSecaoProdutoAplicacao, addressed by section key plus sensor-event
 * key, since the record exposes no single Identidade.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    public sealed class ObterSensorSecaoProdutoAplicacao : IRequest<SensorSecaoProdutoAplicacao>
    {
        /// <summary>
        /// Both key parts default to 0 when unset, so each must be set.
        /// </summary>
        public int IdentidadeSecaoProdutoAplicacao { get; set; }
        public int IdentidadeEventoSensor { get; set; }
    }
}
