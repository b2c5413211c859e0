/*
 * Key-and-name pair used as the element type of the name-listing page request.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados
{
    public sealed record NomeItemChecklistVeiculo(int Identidade, string Nome);
}
