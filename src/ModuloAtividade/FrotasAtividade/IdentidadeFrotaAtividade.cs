/*
 * Composite key of a fleet-activity link: the fleet id and the activity id, both fixed at
 * construction.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.FrotasAtividade
{
    internal sealed class IdentidadeFrotaAtividade
    {
        public IdentidadeFrotaAtividade(int frota, int atividade)
        {
            Frota = frota;
            Atividade = atividade;
        }

        public int Frota { get; }

        public int Atividade { get; }
    }
}
