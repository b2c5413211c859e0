/*
 * Wraps an application product's integer id as a typed key for queries and adapters.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    internal sealed class IdentidadeProdutoAplicacao
    {
        public IdentidadeProdutoAplicacao(int valor)
        {
            Valor = valor;
        }
        public int Valor { get; }
    }
}
