/*
 * Maps the workshift table, keyed by idworkshift with name as its name column; each shift stores
 * start and end and an idcompany column for the company table it refers to.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEmpresa
{
    public sealed class TurnoTableMapping : TableMapping
    {
        public TurnoTableMapping()
            : base("workshift", new[] { "idworkshift" }, "name",
                   new[] { "idworkshift", "idcompany", "name", "start", "end" },
                   new[] { "company" },
                   new string[0])
        {
        }
    }
}
