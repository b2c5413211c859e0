/*
 * Block identity and name pair, where Nome is declared non-nullable.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados
{
    public sealed record NomeBloco(int Identidade, string Nome);
}
