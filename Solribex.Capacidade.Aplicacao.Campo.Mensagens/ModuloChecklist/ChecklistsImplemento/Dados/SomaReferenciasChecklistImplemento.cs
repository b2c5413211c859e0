/*
 * Immutable record holding an int identity and two long totals, ItensChecklistImplemento and
 * TiposImplemento.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados
{
    public sealed record SomaReferenciasChecklistImplemento(int Identidade, long ItensChecklistImplemento, long TiposImplemento);
}
