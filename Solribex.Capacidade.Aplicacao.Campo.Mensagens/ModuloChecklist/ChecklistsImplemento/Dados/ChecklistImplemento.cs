/*
 * Immutable record holding an int identity and a nullable Nome.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados
{
    public sealed record ChecklistImplemento(int Identidade, string? Nome);
}
