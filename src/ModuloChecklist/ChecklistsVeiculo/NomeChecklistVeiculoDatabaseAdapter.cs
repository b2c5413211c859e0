/*
 * Builds a NomeChecklistVeiculo from a row's idvehiclechecklist and name columns.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsVeiculo
{
    internal sealed class NomeChecklistVeiculoDatabaseAdapter : DatabaseToObjectAdapter<NomeChecklistVeiculo>
    {
        public NomeChecklistVeiculo FromDataReader(MappedDbDataReader reader)
        {
            // Unlike ChecklistVeiculoDatabaseAdapter, this reads the columns without a table
            // qualifier, and it reads the name with GetNotNullString instead of GetString.
            return
                new NomeChecklistVeiculo(reader.GetInt32("idvehiclechecklist"),
                                             reader.GetNotNullString("name"));
        }
    }
}
