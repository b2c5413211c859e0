/*
 * Device with a required company and an optional work front.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados
{
    public sealed record Dispositivo(int Identidade, string Nome, EmpresaDispositivo Empresa, FrenteTrabalhoDispositivo? FrenteTrabalho);
}
