/*
 * Turns one result row into a vehicle checklist item, and turns an item identity back into the
 * single query parameter that selects it. Reading is split: this adapter reads the item's own
 * columns from the vehiclechecklistitem table and passes the same reader to the injected checklist
 * adapter. The row must therefore also hold the checklist's columns.
 */
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Domain.Infrastructure.Database;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsVeiculo;
using static Solribex.Infrastructure.Database.Sql.TableAliasing;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using System.Collections.Generic;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class ItemChecklistVeiculoDatabaseAdapter : DatabaseToObjectAdapter<ItemChecklistVeiculo>,
                                                                ObjectToDatabaseAdapter<IdentidadeItemChecklistVeiculo>
    {
        /// <summary>
        /// The checklist part is read from the same row by this adapter. There is no second query
        /// for it.
        /// </summary>
        private readonly ChecklistVeiculoItemChecklistVeiculoDatabaseAdapter checklistVeiculoAdapter;

        public ItemChecklistVeiculoDatabaseAdapter(ChecklistVeiculoItemChecklistVeiculoDatabaseAdapter checklistVeiculoAdapter) =>
            this.checklistVeiculoAdapter = checklistVeiculoAdapter;

        /// <summary>
        /// Constructor arguments are positional: id, then checklist, then name. Unlike the name
        /// projection, every column here is qualified with the vehiclechecklistitem table.
        /// </summary>
        public ItemChecklistVeiculo FromDataReader(MappedDbDataReader reader) =>
            new
            (
                reader.GetInt32("vehiclechecklistitem", "idvehiclechecklistitem"),
                checklistVeiculoAdapter.FromDataReader(reader),
                reader.GetNotNullString("vehiclechecklistitem", "name")
            );

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeItemChecklistVeiculo value)
        {
            // Exactly one parameter: the identity's Valor bound to idvehiclechecklistitem of
            // vehiclechecklistitem, the same table and column that FromDataReader reads the id
            // from.
            yield return new DbParameterDefinition("vehiclechecklistitem", "idvehiclechecklistitem", value.Valor);
        }
    }
}
