/*
 * Maps one result row to an optional ChecklistVeiculoFrota. It reads the id and name columns under
 * an alias built from the vehiclechecklist and fleet table names.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class ChecklistVeiculoFrotaDatabaseAdapter : DatabaseToObjectAdapter<ChecklistVeiculoFrota>
    {
        /// <summary>
        /// Computed once per type and shared by every call, so both column reads use the same
        /// alias.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("vehiclechecklist", "fleet");

        public ChecklistVeiculoFrota? FromDataReader(MappedDbDataReader reader)
        {
            var idChecklistVeiculo = reader.GetNullableInt32(TableAlias, "idvehiclechecklist");
            // A null id returns null before the name column is read, so no checklist object is
            // built for that row.
            if (idChecklistVeiculo == null)
            {
                return null;
            }

            return new ChecklistVeiculoFrota(
                idChecklistVeiculo.Value,
                reader.GetNotNullString(TableAlias, "name"));
        }
    }
}
