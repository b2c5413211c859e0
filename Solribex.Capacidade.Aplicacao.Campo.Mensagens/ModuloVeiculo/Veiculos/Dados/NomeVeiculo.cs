/*
 * Vehicle identity and name used by the vehicle name listing.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados
{
    public sealed record NomeVeiculo(int Identidade, string Nome);
}
