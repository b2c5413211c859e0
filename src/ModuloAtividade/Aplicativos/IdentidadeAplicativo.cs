/*
 * Wraps an app's integer id so that queries take a typed key.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Aplicativos
{
  internal sealed class IdentidadeAplicativo
  {
    public IdentidadeAplicativo(int valor) => Valor = valor;

    public int Valor { get; }
  }
}
