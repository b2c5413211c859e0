/*
 * Reads the light name projection of a checklist item from one row: its id and its name, with no
 * checklist data.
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

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class NomeItemChecklistVeiculoDatabaseAdapter : DatabaseToObjectAdapter<NomeItemChecklistVeiculo>
    {
        /// <summary>
        /// Columns are looked up by bare name, without the table argument the full adapter passes,
        /// so this relies on the row naming them exactly idvehiclechecklistitem and name.
        /// </summary>
        public NomeItemChecklistVeiculo FromDataReader(MappedDbDataReader reader) =>
            new
            (
                reader.GetInt32("idvehiclechecklistitem"),
                reader.GetNotNullString("name")
            );
    }
}
