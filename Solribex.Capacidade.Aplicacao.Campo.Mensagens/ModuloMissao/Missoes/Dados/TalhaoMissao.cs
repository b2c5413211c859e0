/*
 * Plot summary nested in a mission, reusing BlocoTalhao so that block and farm come with it.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados
{
    public sealed record TalhaoMissao(BlocoTalhao Bloco, int Identidade, string? Nome);
}
