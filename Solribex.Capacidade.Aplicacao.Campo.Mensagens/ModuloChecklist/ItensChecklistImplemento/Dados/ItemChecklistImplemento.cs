/*
 * Immutable record whose Nome is non-nullable, nesting the checklist it belongs to.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados
{
    public sealed record ItemChecklistImplemento(int Identidade, ChecklistImplementoItemChecklistImplemento ChecklistImplemento, string Nome);
}
