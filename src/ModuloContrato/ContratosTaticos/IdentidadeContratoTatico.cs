/*
 * Composite key of a tactical contract: an immutable pair of micro-planning and activity integer
 * identities, set once in the constructor and never changed.
 */
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class IdentidadeContratoTatico
    {
        public IdentidadeContratoTatico(int microPlanejamento, int atividade)
        {
            MicroPlanejamento = microPlanejamento;
            Atividade = atividade;
        }

        public int MicroPlanejamento { get; }
        public int Atividade { get; }
    }
}
