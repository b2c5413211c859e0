/*
 * Maps one row to SomaReferenciasPlanejamento: the planning identity plus three reference counts,
 * for microplanning, strategiccontract and workfront_planning.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class SomaReferenciasPlanejamentoDatabaseAdapter
        : DatabaseToObjectAdapter<SomaReferenciasPlanejamento>
    {
        public SomaReferenciasPlanejamento FromDataReader(MappedDbDataReader reader)
        {
            int identidade = reader.GetInt32("idplanning");
            // Counts are read as 64-bit integers, matching the long arguments passed to the
            // constructor.
            long microPlanejamentoCount = reader.GetInt64("count_microplanning");
            long contratoEstrategicoCount = reader.GetInt64("count_strategiccontract");
            long frenteTrabalhoPlanejamentoCount = reader.GetInt64("count_workfront_planning");

            // Argument order is the identity, then the microplanning, strategic contract and
            // work-front counts.
            return new(identidade, microPlanejamentoCount, contratoEstrategicoCount, frenteTrabalhoPlanejamentoCount);
        }
    }
}
