/*
 * Nested parent-checklist summary: the integer key plus a Nome that may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados
{
    public sealed record ChecklistVeiculoItemChecklistVeiculo(int Identidade, string? Nome);
}
