/*
 * Immutable composite key for an operational contract that pairs a service order identifier with
 * an operation identifier, both set once in the constructor.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class IdentidadeContratoOperacional
    {
        public IdentidadeContratoOperacional(int ordemServico, int operacao)
        {
            OrdemServico = ordemServico;
            Operacao = operacao;
        }

        public int OrdemServico { get; }

        public int Operacao { get; }
    }
}
