/*
 * Shift name entry: an identity and a non-nullable name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados
{
    public sealed record NomeTurno(int Identidade, string Nome);
}
