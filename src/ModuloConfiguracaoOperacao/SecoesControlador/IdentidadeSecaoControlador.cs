/*
 * Typed wrapper around a controller section's integer id, used as the find-one key.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class IdentidadeSecaoControlador
    {
        public int Valor { get; }

        public IdentidadeSecaoControlador(int valor)
        {
            Valor = valor;
        }
    }
}
