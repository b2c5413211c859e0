/*
 * Maps a row to NomePlanejamento from the unqualified idplanning and name columns.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class NomePlanejamentoDatabaseAdapter
        : DatabaseToObjectAdapter<NomePlanejamento>
    {
        public NomePlanejamento FromDataReader(MappedDbDataReader reader)
        {
            int identidade = reader.GetInt32("idplanning");
            // Read with GetNotNullString rather than the GetString that
            // PlanejamentoDatabaseAdapter uses.
            string nome = reader.GetNotNullString("name");
            return new(identidade, nome);
        }
    }
}
