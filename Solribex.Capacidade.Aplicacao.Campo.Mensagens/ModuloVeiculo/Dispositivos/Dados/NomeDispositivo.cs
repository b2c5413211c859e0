/*
 * Device identity and name used by the device name listing.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados
{
    public sealed record NomeDispositivo(int Identidade, string Nome);
}
