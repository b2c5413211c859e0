/*
 * MediatR request answered with a SomaReferenciasProdutoAplicacao, which carries both keys and two
 * long values.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    public sealed class ObterSomaReferenciasProdutoAplicacao : IRequest<SomaReferenciasProdutoAplicacao>
    {
        public int Identidade { get; set; }
    }
}
