/*
 * Reads a full implement-operation from one joined row and writes its key back as parameters.
 * FromDataReader combines the implement and operation adapters, which in turn pull type and
 * activity data from the same reader, with the implement_operation settings. ToDbParameters emits
 * the implement and operation ids from an IdentidadeImplementoOperacao.
 */
using System.Collections.Generic;
using System.Text;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class ImplementoOperacaoDatabaseAdapter : DatabaseToObjectAdapter<ImplementoOperacao>, ObjectToDatabaseAdapter<IdentidadeImplementoOperacao>
    {
        private readonly OperacaoImplementoOperacaoDatabaseAdapter operacaoAdapter;
        private readonly ImplementoImplementoOperacaoDatabaseAdapter implementoAdapter;

        public ImplementoOperacaoDatabaseAdapter(
            OperacaoImplementoOperacaoDatabaseAdapter operacaoAdapter,
            ImplementoImplementoOperacaoDatabaseAdapter implementoAdapter
        )
        {
            this.operacaoAdapter = operacaoAdapter;
            this.implementoAdapter = implementoAdapter;
        }

        public ImplementoOperacao FromDataReader(MappedDbDataReader reader)
        {
            // The eight floats are positional: transfer RPM minimum and maximum, then transfer
            // speed minimum and maximum, then the same four for work. Each one may be null; for
            // example, an empty minimumrpmwork becomes null in the fifth slot. Swapping two of
            // them would still compile.
            return new ImplementoOperacao(
                implementoAdapter.FromDataReader(reader),
                operacaoAdapter.FromDataReader(reader),
                reader.GetNullableFloat("implement_operation", "minimumrpmtransfer"),
                reader.GetNullableFloat("implement_operation", "maximumrpmtransfer"),
                reader.GetNullableFloat("implement_operation", "minimumspeedtransfer"),
                reader.GetNullableFloat("implement_operation", "maximumspeedtransfer"),
                reader.GetNullableFloat("implement_operation", "minimumrpmwork"),
                reader.GetNullableFloat("implement_operation", "maximumrpmwork"),
                reader.GetNullableFloat("implement_operation", "minimumspeedwork"),
                reader.GetNullableFloat("implement_operation", "maximumspeedwork"),
                reader.GetString("implement_operation", "implement_recommencation")
            );
        }

        /// <summary>
        /// Both parameters are needed because the key is composite. They are yielded lazily,
        /// implement first and then operation.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeImplementoOperacao value)
        {
            yield return new DbParameterDefinition("implement_operation", "idimplement", value.Implemento);
            yield return new DbParameterDefinition("implement_operation", "idoperation", value.Operacao);
        }
    }
}
