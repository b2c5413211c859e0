/*
 * Maps the fleet side of a fleet-activity row into FrotaFrotaAtividade, reading the fleet id and
 * name under the alias of the fleet table as joined from fleet_activity. The alias is computed
 * once and shared, and it keeps this "name" column apart from the activity's "name" read from the
 * same row.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.FrotasAtividade
{
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
    using Solribex.Infrastructure.Database.DataTransfer;
    using Solribex.Infrastructure.Database.Sql;

    internal sealed class FrotaFrotaAtividadeDatabaseAdapter : DatabaseToObjectAdapter<FrotaFrotaAtividade>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias(
                                                                                "fleet",
                                                                                "fleet_activity");

        public FrotaFrotaAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new FrotaFrotaAtividade(
                                           reader.GetInt32(
                                                           TableAlias,
                                                           "idfleet"),
                                           reader.GetString(
                                                            TableAlias,
                                                            "name"));
        }
    }
}
