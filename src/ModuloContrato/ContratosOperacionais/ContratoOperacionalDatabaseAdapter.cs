/*
 * Maps between the database and operational contracts in both directions. When reading a row, it
 * hands the nested service order and operation to their own adapters, which read the same reader
 * row, and then reads the contract's own columns under the operationalcontract table. When
 * writing, it turns an IdentidadeContratoOperacional into the two key parameters used to look a
 * contract up.
 */
using System;
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class ContratoOperacionalDatabaseAdapter : DatabaseToObjectAdapter<ContratoOperacional>,
        ObjectToDatabaseAdapter<IdentidadeContratoOperacional>
    {
        private readonly OrdemServicoContratoOperacionalDatabaseAdapter ordemServicoAdapter;

        private readonly OperacaoContratoOperacionalDatabaseAdapter operacaoAdapter;

        public ContratoOperacionalDatabaseAdapter(OrdemServicoContratoOperacionalDatabaseAdapter ordemServicoAdapter,
            OperacaoContratoOperacionalDatabaseAdapter operacaoAdapter)
        {
            this.ordemServicoAdapter = ordemServicoAdapter;
            this.operacaoAdapter = operacaoAdapter;
        }

        public ContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            // The isopen flag selects one of the two StatusContrato values: true gives
            // STATUS_CONTRATO_ABERTO and false gives STATUS_CONTRATO_FECHADO.
            StatusContrato statusContrato = reader.GetBoolean("operationalcontract", "isopen")
                ? StatusContrato.STATUS_CONTRATO_ABERTO
                : StatusContrato.STATUS_CONTRATO_FECHADO;
            long? startDateUnixTimeMs = reader.GetNullableInt64("operationalcontract", "startdate");
            long? endDateUnixTimeMs = reader.GetNullableInt64("operationalcontract", "enddate");
            OrdemServicoContratoOperacional ordemServico = ordemServicoAdapter.FromDataReader(reader);
            OperacaoContratoOperacional operacao = operacaoAdapter.FromDataReader(reader);
            var nome = reader.GetString("operationalcontract", "name");
            // Dates are stored as Unix-time milliseconds and may be null. A null column stays a
            // null DateTime instead of being converted through FromUnixTimeMilliseconds.
            var startDate = startDateUnixTimeMs.HasValue ? startDateUnixTimeMs.Value.FromUnixTimeMilliseconds() : (DateTime?)null;
            var endDate = endDateUnixTimeMs.HasValue ? endDateUnixTimeMs.Value.FromUnixTimeMilliseconds() : (DateTime?)null;
            // applicationmap is read as an untyped object and passed to the constructor unchanged.
            return new ContratoOperacional(ordemServico, operacao, nome, startDate, endDate, statusContrato,
                reader.GetValue<object>("operationalcontract", "applicationmap"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeContratoOperacional value)
        {
            // Parameters follow the key order, service order first and then operation, and each
            // one is tied to its column in the operationalcontract table.
            yield return new DbParameterDefinition("operationalcontract", "idorderservice", value.OrdemServico);
            yield return new DbParameterDefinition("operationalcontract", "idoperation", value.Operacao);
        }
    }
}
