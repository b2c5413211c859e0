/*
 * Immutable int identity with a nullable Nome, held by Implemento as its Empresa.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados
{
    public sealed record EmpresaImplemento(int Identidade, string? Nome);
}
