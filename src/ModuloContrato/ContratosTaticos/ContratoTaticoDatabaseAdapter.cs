/*
 * Maps database rows to tactical contracts and turns a tactical-contract key into query
 * parameters. To read a row, it hands the activity and micro-planning parts to two injected
 * adapters that read the same reader, then reads the contract's own columns under the
 * tacticalcontract alias. To write a key, it yields the micro-planning and activity parameters
 * under that alias, in that order.
 */
using System;
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class ContratoTaticoDatabaseAdapter : DatabaseToObjectAdapter<ContratoTatico>,
        ObjectToDatabaseAdapter<IdentidadeContratoTatico>
    {
        private const string TableAlias = "tacticalcontract";

        private readonly AtividadeContratoTaticoDatabaseAdapter atividadeAdapter;
        private readonly MicroPlanejamentoContratoTaticoDatabaseAdapter microPlanejamentoAdapter;

        public ContratoTaticoDatabaseAdapter(AtividadeContratoTaticoDatabaseAdapter atividadeAdapter,
            MicroPlanejamentoContratoTaticoDatabaseAdapter microPlanejamentoAdapter)
        {
            this.atividadeAdapter = atividadeAdapter;
            this.microPlanejamentoAdapter = microPlanejamentoAdapter;
        }

        public ContratoTatico FromDataReader(MappedDbDataReader reader)
        {
            // An isopen value of true maps to Aberto and false maps to Finalizado. This column
            // gives no other status.
            var status = reader.GetBoolean(TableAlias, "isopen") ? StatusContrato.Aberto : StatusContrato.Finalizado;
            // Both dates come back as nullable millisecond counts. A null column gives a null
            // DateTime, and the conversion is not called.
            var startDateUnix = reader.GetNullableInt64(TableAlias, "startdate");
            var endDateUnix = reader.GetNullableInt64(TableAlias, "enddate");

            // The nested adapters read their own aliased columns from the current row, so the
            // query must join the activity and micro-planning data into that row.
            var atividade = atividadeAdapter.FromDataReader(reader);
            var microPlanejamento = microPlanejamentoAdapter.FromDataReader(reader);

            var tacticalContractName = reader.GetString(TableAlias, "name");
            DateTime? startDate = startDateUnix is null ? (DateTime?)null : DateTimeTransform.FromUnixTimeMilliseconds((long)startDateUnix);
            DateTime? endDate = endDateUnix is null ? (DateTime?)null : DateTimeTransform.FromUnixTimeMilliseconds((long)endDateUnix);


            return new ContratoTatico(atividade, microPlanejamento, tacticalContractName, startDate, endDate, status);
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeContratoTatico value)
        {
            yield return new DbParameterDefinition(TableAlias, "idmicroplanning", value.MicroPlanejamento);
            yield return new DbParameterDefinition(TableAlias, "idactivity", value.Atividade);
        }
    }
}
