/*
 * Planning reference embedded in ContratoEstrategico: an identity and an optional name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados
{
    public sealed record PlanejamentoContratoEstrategico(int Identidade, string? Nome);
}
