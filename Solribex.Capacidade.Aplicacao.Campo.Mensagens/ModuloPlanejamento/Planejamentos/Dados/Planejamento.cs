/*
 * Planning with an identity and a nullable name; this is the item of the full listing.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos.Dados
{
    public sealed record Planejamento(int Identidade, string? Nome);
}
