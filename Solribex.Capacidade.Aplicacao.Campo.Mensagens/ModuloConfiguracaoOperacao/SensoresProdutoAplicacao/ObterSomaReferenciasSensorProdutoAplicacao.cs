/*
 * MediatR request answered with a SomaReferenciasSensorProdutoAplicacao; its two properties use
 * the same names as the reply record's fields.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    public sealed class ObterSomaReferenciasSensorProdutoAplicacao : IRequest<SomaReferenciasSensorProdutoAplicacao>
    {
        /// <summary>
        /// Product half of the composite key, with the event half next.
        /// </summary>
        public int IdentidadeProdutoAplicacao { get; set; }
        public int IdentidadeEventoSensor { get; set; }
    }
}
