/*
 * Mission summary nested in a mission recipe, reusing the ContratoOperacionalMissao and
 * TalhaoMissao records from mission data.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao.Dados
{
    public sealed record MissaoReceitaMissao(ContratoOperacionalMissao ContratoOperacional, TalhaoMissao Talhao, string? Nome);
}
