/*
 * Builds a ChecklistVeiculoItemChecklistVeiculo from one row of a joined result set. It reads the
 * checklist id and the item name, both under one alias for the vehiclechecklist and
 * vehiclechecklistitem pair.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class ChecklistVeiculoItemChecklistVeiculoDatabaseAdapter :
        DatabaseToObjectAdapter<ChecklistVeiculoItemChecklistVeiculo>
    {
        /// <summary>
        /// Computed once for the type and shared by every instance; both column reads in
        /// FromDataReader are qualified with this alias.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias(
            "vehiclechecklist",
            "vehiclechecklistitem");

        public ChecklistVeiculoItemChecklistVeiculoDatabaseAdapter()
        {
        }

        public ChecklistVeiculoItemChecklistVeiculo FromDataReader(MappedDbDataReader reader)
        {
            return new ChecklistVeiculoItemChecklistVeiculo(
                reader.GetInt32(TableAlias, "idvehiclechecklist"),
                reader.GetString(TableAlias, "name"));
        }
    }
}
