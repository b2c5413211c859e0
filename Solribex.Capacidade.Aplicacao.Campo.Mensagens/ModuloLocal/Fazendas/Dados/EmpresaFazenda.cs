/*
 * Company summary nested in a farm: an identity and a Nome that may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados
{
    public sealed record EmpresaFazenda(int Identidade, string? Nome);
}
