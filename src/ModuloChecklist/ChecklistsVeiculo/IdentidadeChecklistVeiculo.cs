/*
 * Gives a vehicle checklist's integer identifier its own type, set only at construction.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsVeiculo
{
    internal sealed class IdentidadeChecklistVeiculo
    {
        public IdentidadeChecklistVeiculo(int valor) => Valor = valor;
        public int Valor { get; }
    }
}
