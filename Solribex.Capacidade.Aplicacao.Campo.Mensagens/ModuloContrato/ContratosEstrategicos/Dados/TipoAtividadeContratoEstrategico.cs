/*
 * Activity-type reference inside ContratoEstrategico: an identity and an optional name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados
{
    public sealed record TipoAtividadeContratoEstrategico(int Identidade, string? Nome);
}
