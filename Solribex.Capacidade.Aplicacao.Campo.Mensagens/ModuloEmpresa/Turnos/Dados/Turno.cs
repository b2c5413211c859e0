/*
 * Shift record holding its owning company and non-nullable float start and end values.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados
{
    public sealed record Turno(int Identidade, string? Nome, EmpresaTurno Empresa, float Inicio, float Termino);
}
