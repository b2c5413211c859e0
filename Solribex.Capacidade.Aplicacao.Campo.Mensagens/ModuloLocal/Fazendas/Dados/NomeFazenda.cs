/*
 * Farm identity and name pair, where Nome is declared non-nullable.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados
{
    public sealed record NomeFazenda(int Identidade, string Nome);
}
