/*
 * Integer identity that PlanejamentoDatabaseAdapter turns into the planning.idplanning query
 * parameter.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class IdentidadePlanejamento
    {
        public IdentidadePlanejamento(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
