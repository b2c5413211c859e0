/*
 * Immutable int identity with a nullable Nome, reused by Implemento and
 * ImplementoImplementoOperacao.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados
{
    public sealed record TipoImplementoImplemento(int Identidade, string? Nome);
}
