/*
 * Maintenance-event type reference: an identity and an optional name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao.Dados
{
    public sealed record TipoEventoManutencaoEventoManutencao(int Identidade, string? Nome);
}
