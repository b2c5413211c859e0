/*
 * Block summary nested in a plot, reusing FazendaBloco from the block data namespace for the farm
 * level.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados
{
    public sealed record BlocoTalhao(FazendaBloco Fazenda, int Identidade, string? Nome);
}
