/*
 * Builds a SomaReferenciasChecklistVeiculo from one row that holds a checklist identifier and two
 * reference counts.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsVeiculo
{
    internal sealed class SomaReferenciasChecklistVeiculoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasChecklistVeiculo>
    {
        public SomaReferenciasChecklistVeiculo FromDataReader(MappedDbDataReader reader)
        {
            // The count_fleet and count_vehiclechecklistitem counts are read as 64-bit values,
            // while the identifier stays a 32-bit int. The row must expose all three column names
            // without a table qualifier.
            return
                new SomaReferenciasChecklistVeiculo(reader.GetInt32("idvehiclechecklist"),
                                             reader.GetInt64("count_fleet"),
                                             reader.GetInt64("count_vehiclechecklistitem")
                                             );
        }
    }
}
