/*
 * Holds an occupation event type's integer identity, set once in the constructor, for use as a
 * query parameter.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoOcupacao
{
    internal sealed class IdentidadeTipoEventoOcupacao
    {
        public IdentidadeTipoEventoOcupacao(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
