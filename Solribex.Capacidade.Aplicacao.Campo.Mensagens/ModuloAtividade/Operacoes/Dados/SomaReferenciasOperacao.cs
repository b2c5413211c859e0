/*
 * Immutable record holding an int identity and four long totals, each named for a related
 * collection.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados
{
    public sealed record SomaReferenciasOperacao(int Identidade, long ImplementosOperacao, long ContratosOperacionais, long ConfiguracoesOperacao,
        long ReceitasOperacao);
}
