/*
 * Immutable identity-and-name pair that TipoImplemento holds as an optional member.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados
{
    public sealed record ChecklistImplementoTipoImplemento(int Identidade, string Nome);
}
