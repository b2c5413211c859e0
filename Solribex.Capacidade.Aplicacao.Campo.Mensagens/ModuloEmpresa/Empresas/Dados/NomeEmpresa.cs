/*
 * Company name entry; it has the same shape as Empresa but is a distinct type.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados
{
    public sealed record NomeEmpresa(int Identidade, string Nome);
}
