/*
 * Fleet with a required name and an optional vehicle checklist.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados
{
    public sealed record Frota(int Identidade, string Nome, ChecklistVeiculoFrota? ChecklistVeiculo);
}
