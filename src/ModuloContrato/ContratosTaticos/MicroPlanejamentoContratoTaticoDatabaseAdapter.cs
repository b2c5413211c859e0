/*
 * Reads, from a joined row, the micro-planning that a tactical contract points to. It first lets
 * the planning adapter read its part. It then reads the micro-planning id and name under an alias
 * derived from the microplanning and tacticalcontract table names and combines all three into a
 * MicroPlanejamentoContratoTatico.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class MicroPlanejamentoContratoTaticoDatabaseAdapter : DatabaseToObjectAdapter<MicroPlanejamentoContratoTatico>
    {
        private readonly PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter;
        /// <summary>
        /// The alias is computed once per type. It scopes these columns so that this name column is
        /// kept apart from the tactical contract's own name column.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("microplanning", "tacticalcontract");

        public MicroPlanejamentoContratoTaticoDatabaseAdapter(PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter)
        {
            this.planejamentoAdapter = planejamentoAdapter;
        }

        public MicroPlanejamentoContratoTatico FromDataReader(MappedDbDataReader reader)
        {
            var planejamento = planejamentoAdapter.FromDataReader(reader);
            var microPlanejamento = reader.GetInt32(TableAlias, "idmicroplanning");
            var name = reader.GetString(TableAlias, "name");


            return new MicroPlanejamentoContratoTatico(planejamento, microPlanejamento, name);
        }
    }
}
