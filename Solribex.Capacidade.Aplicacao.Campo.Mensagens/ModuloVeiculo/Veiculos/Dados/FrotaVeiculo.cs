/*
 * Fleet of a vehicle: an identity and a non-null name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados
{
    public sealed record FrotaVeiculo(int Identidade, string Nome);
}
