/*
 * Immutable composite key pairing an implement-type id with an activity id; both ints are stored
 * as given, with no range checks.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class IdentidadeTipoImplementoAtividade
    {
        public IdentidadeTipoImplementoAtividade(int tipoImplemento, int atividade)
        {
            this.TipoImplemento = tipoImplemento;
            this.Atividade = atividade;
        }

        public int TipoImplemento { get; }

        public int Atividade { get; }
    }
}
