/*
 * Person side of a Motorista: an identity and a nullable name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas.Dados
{
    public sealed record PessoaMotorista(int Identidade, string? Nome);
}
