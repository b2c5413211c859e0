/*
 * Maps the operation table, keyed by idoperation with name as its name column and holding
 * idactivity for activity; the last list names four tables, each carrying an idoperation column in
 * its own mapping.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class OperacaoTableMapping : TableMapping
    {
        public OperacaoTableMapping()
            : base("operation", new[] { "idoperation" }, "name",
                   new[] { "idoperation", "idactivity", "name", "risk", "prevention" },
                   new[] { "activity" },
                   new[] { "implement_operation", "operationalcontract", "operation_configuration", "recipe_operation" })
        {
        }
    }
}
