/*
 * Holds the pair of ids, work front and micro-planning, that identify one link between them; both
 * are set once in the constructor and are read-only.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class IdentidadeFrenteTrabalhoMicroPlanejamento
    {
        public IdentidadeFrenteTrabalhoMicroPlanejamento(int frenteTrabalho, int microPlanejamento)
        {
            FrenteTrabalho = frenteTrabalho;
            MicroPlanejamento = microPlanejamento;
        }

        public int FrenteTrabalho { get; }

        public int MicroPlanejamento { get; }
    }
}
