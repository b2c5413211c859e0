/*
 * Maps the company table, keyed by idcompany with name as its name column; it refers to nothing
 * and lists six tables in its last slot, among them farm, implement, person and workshift, which
 * carry idcompany.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEmpresa
{
    public sealed class EmpresaTableMapping : TableMapping
    {
        public EmpresaTableMapping()
            : base("company", new[] { "idcompany" }, "name",
                   new[] { "idcompany", "name" },
                   new string[0],
                   new[] { "device", "farm", "implement", "person", "vehicle", "workshift" })
        {
        }
    }
}
