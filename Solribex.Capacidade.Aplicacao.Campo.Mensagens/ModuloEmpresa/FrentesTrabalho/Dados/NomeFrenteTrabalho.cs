/*
 * Work-front name entry. Here Nome is declared non-nullable, unlike in FrenteTrabalho.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados
{
    public sealed record NomeFrenteTrabalho(int Identidade, string Nome);
}
