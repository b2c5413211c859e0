/*
 * Maintenance event with its type reference, an optional name, a UnidadeMedida and an optional
 * float default value.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao.Dados
{
    public sealed record EventoManutencao(int Identidade, TipoEventoManutencaoEventoManutencao TipoEventoManutencao, string? Nome, UnidadeMedida UnidadeMedida, float? ValorPadrao);
}
