/*
 * Wraps an activity's integer id as a typed key.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades
{
  internal sealed class IdentidadeAtividade
  {
    public IdentidadeAtividade(int valor) => Valor = valor;

    public int Valor { get; }
  }
}
