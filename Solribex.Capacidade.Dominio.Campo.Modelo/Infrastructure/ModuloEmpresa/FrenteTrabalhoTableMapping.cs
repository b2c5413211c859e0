/*
 * Maps the workfront table, keyed by idworkfront with name as its name column plus
 * planning_permission and planning_permission_visualization; it refers to nothing and lists
 * device, vehicle and the three workfront link tables in its last slot.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEmpresa
{
    public sealed class FrenteTrabalhoTableMapping : TableMapping
    {
        public FrenteTrabalhoTableMapping()
            : base("workfront", new[] { "idworkfront" }, "name",
                   new[] { "idworkfront", "name", "planning_permission", "planning_permission_visualization" },
                   new string[0],
                   new[] { "device", "vehicle", "workfront_microplanning", "workfront_orderservice", "workfront_planning" })
        {
        }
    }
}
