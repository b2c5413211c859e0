/*
 * Gives an implement checklist item's integer identifier its own distinct type, set only at
 * construction.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistImplemento
{
    internal sealed class IdentidadeItemChecklistImplemento
    {
        public IdentidadeItemChecklistImplemento(int valor)
        {
            Valor = valor;
        }
        public int Valor { get; }
    }
}
