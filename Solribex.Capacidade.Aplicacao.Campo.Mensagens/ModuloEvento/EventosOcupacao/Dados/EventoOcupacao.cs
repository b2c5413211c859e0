/*
 * Occupation event with its type reference, an optional name and a UnidadeMedida. Unlike the other
 * event kinds here, it has no ValorPadrao.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados
{
    public sealed record EventoOcupacao(int Identidade, TipoEventoOcupacaoEventoOcupacao TipoEventoOcupacao, string? Nome, UnidadeMedida UnidadeMedida);
}
