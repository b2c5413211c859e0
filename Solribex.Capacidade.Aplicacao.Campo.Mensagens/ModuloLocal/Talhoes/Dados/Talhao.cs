/*
 * Plot record nesting block and farm summaries; equality compares the Contorno byte array by
 * reference.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados
{
    public sealed record Talhao(BlocoTalhao Bloco, int Identidade, string? Nome, float? Area, byte[]? Contorno);
}
