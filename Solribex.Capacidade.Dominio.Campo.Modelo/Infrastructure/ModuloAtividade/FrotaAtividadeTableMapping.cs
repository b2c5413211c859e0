/*
 * Maps the fleet_activity link table with a two-column key of idfleet and idactivity and a null
 * name column. Its related tables are fleet and activity, and its last list is empty, so no table
 * is recorded as depending on it.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class FrotaAtividadeTableMapping : TableMapping
    {
        public FrotaAtividadeTableMapping()
            : base("fleet_activity", new[] { "idfleet", "idactivity" }, null,
                   new[] { "idfleet", "idactivity" },
                   new[] { "fleet", "activity" },
                   new string[0])
        {
        }
    }
}
