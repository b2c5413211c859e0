/*
 * Wraps the integer key of an application-product section so queries take a typed identity instead
 * of a bare int.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao
{
    internal sealed class IdentidadeSecaoProdutoAplicacao
    {
        public IdentidadeSecaoProdutoAplicacao(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
