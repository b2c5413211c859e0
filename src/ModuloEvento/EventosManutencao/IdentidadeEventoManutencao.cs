/*
 * Typed wrapper around the integer key used by the EventoManutencao find-one query.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosManutencao
{
    internal sealed class IdentidadeEventoManutencao
    {
        public IdentidadeEventoManutencao(int valor)
        {
            this.Valor = valor;
        }

        public int Valor { get; }
    }
}
