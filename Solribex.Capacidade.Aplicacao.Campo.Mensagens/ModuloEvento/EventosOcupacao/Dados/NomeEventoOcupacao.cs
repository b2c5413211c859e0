/*
 * Occupation-event name entry: an identity and a non-nullable name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados
{
    public sealed record NomeEventoOcupacao(int Identidade, string Nome);
}
