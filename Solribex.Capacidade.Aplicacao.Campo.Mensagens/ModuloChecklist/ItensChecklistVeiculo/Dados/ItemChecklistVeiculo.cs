/*
 * Full item view: the item key, the embedded parent checklist summary and a non-nullable Nome.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados
{
    public sealed record ItemChecklistVeiculo(int Identidade, ChecklistVeiculoItemChecklistVeiculo ChecklistVeiculo, string Nome);
}
