/*
 * Fleet identity and name used by the fleet name listing.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados
{
    public sealed record NomeFrota(int Identidade, string Nome);
}
