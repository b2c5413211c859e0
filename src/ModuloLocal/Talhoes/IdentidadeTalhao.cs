/*
 * Wraps a field's integer id in its own type so it can serve as a query key.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Talhoes
{
  internal sealed class IdentidadeTalhao
  {
    public IdentidadeTalhao(int valor) => Valor = valor;

    public int Valor { get; }
  }
}
