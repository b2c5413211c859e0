/*
 * Immutable key holding the number of one activity type.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class IdentidadeTipoAtividade
    {
        public IdentidadeTipoAtividade(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
