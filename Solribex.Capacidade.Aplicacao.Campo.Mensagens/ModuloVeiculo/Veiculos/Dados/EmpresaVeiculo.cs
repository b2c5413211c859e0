/*
 * Company of a vehicle: an identity and a non-null name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados
{
    public sealed record EmpresaVeiculo(int Identidade, string Nome);
}
