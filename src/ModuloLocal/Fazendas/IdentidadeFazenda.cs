/*
 * Wraps a farm's integer id in its own type so it can serve as a query key.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Fazendas
{
  internal sealed class IdentidadeFazenda
  {
    public IdentidadeFazenda(int valor) => Valor = valor;

    public int Valor { get; }
  }
}
