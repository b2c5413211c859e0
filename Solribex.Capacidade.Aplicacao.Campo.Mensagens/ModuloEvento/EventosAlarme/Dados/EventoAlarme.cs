/*
 * Alarm event with its type reference, an optional name, a UnidadeMedida and an optional float
 * default value.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados
{
    public sealed record EventoAlarme(int Identidade, TipoEventoAlarmeEventoAlarme TipoEventoAlarme, string? Nome, UnidadeMedida UnidadeMedida, float? ValorPadrao);
}
