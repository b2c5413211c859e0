/*
 * Maps database rows to ChecklistVeiculo objects and turns an IdentidadeChecklistVeiculo into
 * query parameters, so one adapter serves both reading vehicle checklists and filtering them by
 * identifier.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using System.Collections.Generic;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsVeiculo
{
    internal sealed class ChecklistVeiculoDatabaseAdapter :
                DatabaseToObjectAdapter<ChecklistVeiculo>,
                ObjectToDatabaseAdapter<IdentidadeChecklistVeiculo>
    {
        /// <summary>
        /// Both columns are read qualified by the vehiclechecklist table name, so the row may also
        /// carry columns with the same names from other tables.
        /// </summary>
        public ChecklistVeiculo FromDataReader(MappedDbDataReader reader)
        {
            return
                new ChecklistVeiculo(reader.GetInt32("vehiclechecklist", "idvehiclechecklist"),
                                     reader.GetString("vehiclechecklist", "name"));
        }
        /// <summary>
        /// Yields exactly one parameter: the identifier's Valor bound to the
        /// vehiclechecklist.idvehiclechecklist column.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeChecklistVeiculo value)
        {
            yield return new DbParameterDefinition("vehiclechecklist", "idvehiclechecklist", value.Valor);
        }
    }
}
