/*
 * Company record: an identity plus a name declared non-nullable.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados
{
    public sealed record Empresa(int Identidade, string Nome);
}
