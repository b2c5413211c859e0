/*
 * Company reference inside Turno: an identity and an optional name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados
{
    public sealed record EmpresaTurno(int Identidade, string? Nome);
}
