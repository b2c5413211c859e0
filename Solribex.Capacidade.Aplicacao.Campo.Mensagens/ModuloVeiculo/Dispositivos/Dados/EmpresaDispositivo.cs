/*
 * Company of a device: an identity and a non-null name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados
{
    public sealed record EmpresaDispositivo(int Identidade, string Nome);
}
