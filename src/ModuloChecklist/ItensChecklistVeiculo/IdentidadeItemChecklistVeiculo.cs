/*
 * An immutable integer identity for a vehicle checklist item.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class IdentidadeItemChecklistVeiculo
    {
        public IdentidadeItemChecklistVeiculo(int valor) =>
            Valor = valor;

        public int Valor { get; }
    }
}
