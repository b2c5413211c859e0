/*
 * Immutable record that reuses TipoImplementoImplemento from Implementos.Dados and adds an int
 * identity and a nullable Nome.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados
{
    public sealed record ImplementoImplementoOperacao(TipoImplementoImplemento TipoImplemento, int Identidade, string? Nome);
}
