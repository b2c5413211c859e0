/*
 * Immutable int identity with a nullable Nome, held by ItemChecklistImplemento as its
 * ChecklistImplemento.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados
{
    public sealed record ChecklistImplementoItemChecklistImplemento(int Identidade, string? Nome);
}
