/*
 * Work front of a device: an identity and a non-null name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados
{
    public sealed record FrenteTrabalhoDispositivo(int Identidade, string Nome);
}
