/*
 * Recipe reference: an identity and a name declared non-nullable.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados
{
    public sealed record ReceitaReceitaContratoOperacional(int Identidade, string Nome);
}
