/*
 * Builds a MicroPlanejamentoOrdemServico from one database row. The injected
 * PlanejamentoMicroPlanejamentoDatabaseAdapter reads the same row to supply the Planejamento part.
 * The micro-planning identity and name come from columns qualified by a table alias, so the row
 * must hold both sets of columns.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class MicroPlanejamentoOrdemServicoDatabaseAdapter
        : DatabaseToObjectAdapter<MicroPlanejamentoOrdemServico>
    {
        /// <summary>
        /// Static, so the alias for the microplanning/orderservice pair is computed once and shared
        /// by all instances.
        /// </summary>
        private static readonly string TableAlias
            = TableAliasing.GetTableAlias("microplanning", "orderservice");

        private readonly PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter;

        public MicroPlanejamentoOrdemServicoDatabaseAdapter(
            PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter)
        {
            this.planejamentoAdapter = planejamentoAdapter;
        }

        /// <summary>
        ///     Converts database data to a <see cref="MicroPlanejamentoOrdemServico"/>.
        /// </summary>
        /// <returns>
        ///     A <see cref="MicroPlanejamentoOrdemServico"/> instance.
        /// </returns>
        public MicroPlanejamentoOrdemServico FromDataReader(MappedDbDataReader reader)
        {
            return new(
                Planejamento: planejamentoAdapter.FromDataReader(reader),
                MicroPlanejamentoAtividadeIdentidade: reader.GetInt32(TableAlias, "idmicroplanning"),
                Nome: reader.GetString(TableAlias, "name"));
        }
    }
}
