/*
 * Plot identity and name pair, where Nome is declared non-nullable.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados
{
    public sealed record NomeTalhao(int Identidade, string Nome);
}
