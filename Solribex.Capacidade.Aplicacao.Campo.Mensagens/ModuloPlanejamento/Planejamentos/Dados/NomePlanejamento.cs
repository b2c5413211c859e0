/*
 * Identity and non-null name pair used by the planning name listing.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos.Dados
{
    public sealed record NomePlanejamento(int Identidade, string Nome);
}
