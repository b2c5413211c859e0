/*
 * Immutable int identity with a nullable Nome, held as FrotaAtividade's Frota.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados
{
    public sealed record FrotaFrotaAtividade(int Identidade, string? Nome);
}
