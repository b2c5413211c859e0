/*
 * Occupancy event type record with lowercase properties identidade and nullable nome, plus a
 * classificacao typed by the Estrutura messages enum-like ClassificacaoTipoEventoOcupacao.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEvento.TiposEventoOcupacao;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados
{
    public sealed record TipoEventoOcupacao(int identidade, string? nome, ClassificacaoTipoEventoOcupacao classificacao);
}
