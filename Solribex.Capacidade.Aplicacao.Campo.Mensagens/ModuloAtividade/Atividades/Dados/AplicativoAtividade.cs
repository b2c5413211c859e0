/*
 * Immutable identity-and-name pair that Atividade holds as its Aplicativo.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados
{
    public sealed record AplicativoAtividade(int Identidade, string Nome);
}
