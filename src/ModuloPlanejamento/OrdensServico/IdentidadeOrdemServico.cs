/*
 * Integer identity wrapper that the single-item and reference-sum handlers build from each
 * request's Identidade.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class IdentidadeOrdemServico
    {
        public IdentidadeOrdemServico(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
