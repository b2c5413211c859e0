/*
 * Maintenance-event reference summary that carries only the identity and no counts.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao.Dados
{
    public sealed record SomaReferenciasEventoManutencao(int Identidade);
}
