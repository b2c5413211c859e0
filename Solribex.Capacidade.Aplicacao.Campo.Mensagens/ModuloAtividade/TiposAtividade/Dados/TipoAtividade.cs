/*
 * Immutable record holding an int identity and a nullable Nome.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados
{
    public sealed record TipoAtividade(int Identidade, string? Nome);
}
