/*
 * MediatR request answered with a SomaReferenciasSensorSecaoProdutoAplicacao, addressed by the
 * same section and event pair that the reply echoes back.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    public sealed class ObterSomaReferenciasSensorSecaoProdutoAplicacao : IRequest<SomaReferenciasSensorSecaoProdutoAplicacao>
    {
        /// <summary>
        /// Section half of the composite key; its property name matches the reply record's first
        /// field.
        /// </summary>
        public int IdentidadeSecaoProdutoAplicacao { get; set; }
        public int IdentidadeEventoSensor { get; set; }
    }
}
