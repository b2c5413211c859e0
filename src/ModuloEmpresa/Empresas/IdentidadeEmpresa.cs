/*
 * Wraps the integer company id that EmpresaDatabaseAdapter turns into an idcompany parameter.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class IdentidadeEmpresa
    {        
        public IdentidadeEmpresa(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
