/*
 * Occupation-event type reference. Besides an identity and an optional name, it carries a
 * ClassificacaoTipoEventoOcupacao from the Estrutura messages.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEvento.TiposEventoOcupacao;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados
{
    public sealed record TipoEventoOcupacaoEventoOcupacao(int Identidade, ClassificacaoTipoEventoOcupacao Classificacao, string? Nome);
}
