/*
 * Immutable two-part key of a strategic contract, pairing a planning id with an activity-type id.
 * ContratoEstrategicoDatabaseAdapter turns it into query parameters.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosEstrategicos
{
    internal sealed class IdentidadeContratoEstrategico
    {
        public IdentidadeContratoEstrategico(int planejamento, int tipoAtividade)
        {
            Planejamento = planejamento;
            TipoAtividade = tipoAtividade;
        }

        public int Planejamento { get; }

        public int TipoAtividade { get; }
    }
}
