/*
 * Immutable result that carries two int identities, IdentidadeFrota first and IdentidadeAtividade
 * second.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados
{
    public sealed record SomaReferenciasFrotaAtividade(int IdentidadeFrota, int IdentidadeAtividade);
}
