/*
 * MediatR request answered with a SomaReferenciasSecaoProdutoAplicacao carrying both keys and the
 * two long values.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao
{
    public sealed class ObterSomaReferenciasSecaoProdutoAplicacao : IRequest<SomaReferenciasSecaoProdutoAplicacao>
    {
        /// <summary>
        /// Key of the section to look up.
        /// </summary>
        public int Identidade { get; set; }
    }
}
