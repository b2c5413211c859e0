/*
 * Farm summary nested in a block: an identity and a Nome that may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados
{
    public sealed record FazendaBloco(int Identidade, string? Nome);
}
