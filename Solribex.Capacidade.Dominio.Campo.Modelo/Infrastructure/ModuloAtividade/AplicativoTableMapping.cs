/*
 * Describes the app table to TableMapping: key idapp, name column name, and columns idapp and
 * name. It passes an empty related-table list, and activity in the last list, mirroring
 * AtividadeTableMapping, which names app among its own related tables.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class AplicativoTableMapping : TableMapping
    {
        public AplicativoTableMapping()
            : base("app", new[] { "idapp" }, "name",
                   new[] { "idapp", "name" },
                   new string[0],
                   new[] { "activity" })
        {
        }
    }
}
