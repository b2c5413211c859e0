/*
 * Immutable identity-and-name pair; unlike Aplicativo, its Nome is declared non-nullable.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados
{
    public sealed record NomeAplicativo(int Identidade, string Nome);
}
