/*
 * Expense event with its type reference, an optional name, a UnidadeMedida and an optional float
 * default value.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados
{
    public sealed record EventoGasto(int Identidade, TipoEventoGastoEventoGasto TipoEventoGasto, string? Nome, UnidadeMedida UnidadeMedida, float? ValorPadrao);
}
