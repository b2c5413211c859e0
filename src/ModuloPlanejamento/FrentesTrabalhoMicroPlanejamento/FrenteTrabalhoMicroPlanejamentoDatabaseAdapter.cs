/*
 * Combines two adapters to read a FrenteTrabalhoMicroPlanejamento from one joined row, and turns
 * its identity into parameters. FromDataReader passes the same reader to the workfront and
 * microplanning adapters, each picking its columns by its own alias, and wraps both results.
 * ToDbParameters yields the idworkfront and idmicroplanning keys against the literal table name
 * workfront_microplanning rather than an alias.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class FrenteTrabalhoMicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<FrenteTrabalhoMicroPlanejamento>, ObjectToDatabaseAdapter<IdentidadeFrenteTrabalhoMicroPlanejamento>
    {
        private readonly FrenteTrabalhoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter frenteTrabalhoAdapter;
        private readonly MicroPlanejamentoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter microPlanejamentoAdapter;

        public FrenteTrabalhoMicroPlanejamentoDatabaseAdapter(
            FrenteTrabalhoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter frenteTrabalhoAdapter,
            MicroPlanejamentoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter microPlanejamentoAdapter)
        {
            this.frenteTrabalhoAdapter = frenteTrabalhoAdapter;
            this.microPlanejamentoAdapter = microPlanejamentoAdapter;
        }

        public FrenteTrabalhoMicroPlanejamento FromDataReader(MappedDbDataReader reader)
        {
            // Both reads use the same current row, so the reader must already sit on a joined row
            // that carries both aliased column sets.
            return new FrenteTrabalhoMicroPlanejamento(frenteTrabalhoAdapter.FromDataReader(reader), microPlanejamentoAdapter.FromDataReader(reader));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeFrenteTrabalhoMicroPlanejamento value)
        {
            yield return new DbParameterDefinition("workfront_microplanning", "idworkfront", value.FrenteTrabalho);

            yield return new DbParameterDefinition("workfront_microplanning", "idmicroplanning", value.MicroPlanejamento);
        }
    }
}
