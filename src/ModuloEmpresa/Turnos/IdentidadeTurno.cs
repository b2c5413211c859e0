/*
 * Wraps a shift's integer identity as the typed key for Turno queries.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Turnos
{
    internal sealed class IdentidadeTurno
    {
        public IdentidadeTurno(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
