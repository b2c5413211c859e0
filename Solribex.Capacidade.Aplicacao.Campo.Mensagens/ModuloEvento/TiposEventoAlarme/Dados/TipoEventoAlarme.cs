/*
 * Full alarm event type record: an integer identity and a Nome that may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme.Dados
{
    public sealed record TipoEventoAlarme(int Identidade, string? Nome);
}
