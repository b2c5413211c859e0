/*
 * Positional record carrying only the integer Identidade as its reference-sum reply.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados
{
    public sealed record SomaReferenciasSecaoControlador(int Identidade);
}
