/*
 * Immutable record holding an int identity and a nullable Nome.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados
{
    public sealed record ChecklistVeiculo(int Identidade, string? Nome);
}
