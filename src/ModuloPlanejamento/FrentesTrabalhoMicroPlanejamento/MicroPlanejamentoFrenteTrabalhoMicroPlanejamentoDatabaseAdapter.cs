/*
 * Reads the microplanning part of a joined row under the alias built from "microplanning" and
 * "workfront_microplanning". It delegates the nested planejamento to an injected
 * PlanejamentoMicroPlanejamentoDatabaseAdapter, then reads idmicroplanning and name itself, all
 * from the same current row.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class MicroPlanejamentoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<MicroPlanejamentoFrenteTrabalhoMicroPlanejamento>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("microplanning", "workfront_microplanning");

        /// <summary>
        /// Nothing here moves the reader, so the planning columns must sit in the same row as
        /// idmicroplanning and name.
        /// </summary>
        private readonly PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter;

        public MicroPlanejamentoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter(PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter)
        {
            this.planejamentoAdapter = planejamentoAdapter;
        }

        public MicroPlanejamentoFrenteTrabalhoMicroPlanejamento FromDataReader(MappedDbDataReader reader)
        {
            return new MicroPlanejamentoFrenteTrabalhoMicroPlanejamento(
                planejamento: planejamentoAdapter.FromDataReader(reader),
                identidade: reader.GetInt32(TableAlias, "idmicroplanning"),
                nome: reader.GetString(TableAlias, "name"));
        }
    }
}
