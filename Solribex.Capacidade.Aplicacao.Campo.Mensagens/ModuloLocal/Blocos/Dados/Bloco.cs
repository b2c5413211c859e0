/*
 * Block record that nests its farm as FazendaBloco; record equality compares the Contorno byte
 * array by reference, not by content.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados
{
    public sealed record Bloco(FazendaBloco Fazenda, int Identidade, string? Nome, float? Area, byte[]? Contorno);
}
