/*
 * Wraps an operation's integer identity so that queries can take it as a typed key.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class IdentidadeOperacao
    {
        public IdentidadeOperacao(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
