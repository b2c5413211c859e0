/*
 * Immutable wrapper holding an int Valor, set once in the constructor and read-only afterwards.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class IdentidadeConfiguracaoOperacao
    {
        public IdentidadeConfiguracaoOperacao(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
