/*
 * Maps fleet rows both ways. Reading builds a Frota from the "fleet" id and name and delegates the
 * vehicle checklist part of the same row to a nested adapter. Writing emits IdentidadeFrota as the
 * "fleet"."idfleet" parameter.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using System.Collections.Generic;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class FrotaDatabaseAdapter
        : DatabaseToObjectAdapter<Frota>, ObjectToDatabaseAdapter<IdentidadeFrota>
    {
        private readonly ChecklistVeiculoFrotaDatabaseAdapter checklistVeiculoAdapter;

        public FrotaDatabaseAdapter(ChecklistVeiculoFrotaDatabaseAdapter checklistVeiculoAdapter)
        {
            this.checklistVeiculoAdapter = checklistVeiculoAdapter;
        }

        public Frota FromDataReader(MappedDbDataReader reader)
        {
            // The nested checklist adapter reads the same current row, so its columns must be
            // present alongside the fleet columns.
            return new Frota(reader.GetInt32("fleet", "idfleet"), reader.GetNotNullString("fleet", "name"),
                checklistVeiculoAdapter.FromDataReader(reader));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeFrota value)
        {
            // The single parameter is produced lazily on enumeration.
            yield return new DbParameterDefinition("fleet", "idfleet", value.Valor);
        }
    }
}
