/*
 * Holds the two integer ids that together identify a work-front/service-order link. It is
 * immutable, and it compares by reference because it overrides no equality.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    internal sealed class IdentidadeFrenteTrabalhoOrdemServico
    {
        public IdentidadeFrenteTrabalhoOrdemServico(int frenteTrabalho, int ordemServico)
        {
            FrenteTrabalho = frenteTrabalho;
            OrdemServico = ordemServico;
        }

        public int FrenteTrabalho { get; }

        public int OrdemServico { get; }
    }
}
