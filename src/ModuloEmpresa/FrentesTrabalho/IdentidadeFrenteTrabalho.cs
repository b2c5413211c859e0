/*
 * Wraps an integer identifier as the typed key that FrenteTrabalho queries take.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class IdentidadeFrenteTrabalho
    {
        public IdentidadeFrenteTrabalho(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
