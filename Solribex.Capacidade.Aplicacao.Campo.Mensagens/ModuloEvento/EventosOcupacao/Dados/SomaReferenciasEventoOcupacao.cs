/*
 * Occupation-event reference summary that carries only the identity and no counts.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados
{
    public sealed record SomaReferenciasEventoOcupacao(int Identidade);
}
