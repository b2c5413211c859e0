/*
 * Converts strategic contract rows into ContratoEstrategico objects and turns a contract identity
 * into query parameters. On read, it takes the open flag, the optional start and end dates and the
 * name from strategiccontract columns. The planning and activity-type parts come from two injected
 * adapters working on the same row. On write, it emits the planning id and the activity-type id,
 * the two halves of the identity, as strategiccontract parameters.
 */
using System;
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosEstrategicos
{
    internal sealed class ContratoEstrategicoDatabaseAdapter : DatabaseToObjectAdapter<ContratoEstrategico>, ObjectToDatabaseAdapter<IdentidadeContratoEstrategico>
    {
        private readonly PlanejamentoContratoEstrategicoDatabaseAdapter planejamentoAdapter;
        private readonly TipoAtividadeContratoEstrategicoDatabaseAdapter tipoAtividadeAdapter;

        public ContratoEstrategicoDatabaseAdapter(PlanejamentoContratoEstrategicoDatabaseAdapter planejamentoAdapter, TipoAtividadeContratoEstrategicoDatabaseAdapter tipoAtividadeAdapter)
        {
            this.planejamentoAdapter = planejamentoAdapter;
            this.tipoAtividadeAdapter = tipoAtividadeAdapter;
        }

        public ContratoEstrategico FromDataReader(MappedDbDataReader reader)
        {
            // The isopen column is read as a plain boolean: true maps to Ativo, false to Inativo.
            var status = reader.GetBoolean("strategiccontract", "isopen") ? StatusContrato.Ativo : StatusContrato.Inativo;
            // Both dates are read as nullable 64-bit integers, so a missing date stays null at
            // this point.
            var dataInicial = reader.GetNullableInt64("strategiccontract", "startdate");
            var dataFinal = reader.GetNullableInt64("strategiccontract", "enddate");
            var planejamento = planejamentoAdapter.FromDataReader(reader);
            var tipoAtividade = tipoAtividadeAdapter.FromDataReader(reader);
            var nome = reader.GetString("strategiccontract", "name");

            // Only values that are present are converted; a null column gives a null DateTime?. A
            // stored 0 is still a value, so it is converted rather than treated as missing.
            var inicio = dataInicial.HasValue ? DateTimeTransform.FromUnixTimeMilliseconds(dataInicial.Value) : default(DateTime?);
            var termino = dataFinal.HasValue ? DateTimeTransform.FromUnixTimeMilliseconds(dataFinal.Value) : default(DateTime?);

            return new ContratoEstrategico(planejamento, tipoAtividade, nome, inicio, termino, status);
        }

        /// <summary>
        /// This method is an iterator, so the parameters are produced only when the caller
        /// enumerates them. The planning parameter comes first, then the activity type.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeContratoEstrategico value)
        {
            yield return new DbParameterDefinition("strategiccontract", "idplanning", value.Planejamento);

            yield return new DbParameterDefinition("strategiccontract", "idactivitytype", value.TipoAtividade);
        }
    }
}
