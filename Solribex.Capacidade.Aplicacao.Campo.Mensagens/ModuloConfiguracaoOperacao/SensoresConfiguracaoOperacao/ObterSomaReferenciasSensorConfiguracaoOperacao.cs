/*
 * MediatR request answered with a SomaReferenciasSensorConfiguracaoOperacao, addressed by the
 * configuration and sensor-event key pair.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    public sealed class ObterSomaReferenciasSensorConfiguracaoOperacao : IRequest<SomaReferenciasSensorConfiguracaoOperacao>
    {
        /// <summary>
        /// Named IdentidadeConfiguracao here, while the reply record's first field is
        /// IdentidadeConfiguracaoOperacao, so name-based binding must use this spelling.
        /// </summary>
        public int IdentidadeConfiguracao { get; set; }
        public int IdentidadeEventoSensor { get; set; }
    }
}
