/*
 * Immutable record that pairs one FrotaFrotaAtividade with one AtividadeFrotaAtividade.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados
{
    public sealed record FrotaAtividade(FrotaFrotaAtividade Frota, AtividadeFrotaAtividade Atividade);
}
