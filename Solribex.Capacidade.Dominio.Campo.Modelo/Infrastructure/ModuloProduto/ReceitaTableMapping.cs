/*
 * Maps the recipe table, holding only idrecipe and name and keyed by the id; it refers to nothing
 * and lists the three recipe link tables for missions, operations and operational contracts.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloProduto
{
    public sealed class ReceitaTableMapping : TableMapping
    {
        public ReceitaTableMapping()
            : base("recipe", new[] { "idrecipe" }, "name",
                   new[] { "idrecipe", "name" },
                   new string[0],
                   new[] { "recipe_mission", "recipe_operation", "recipe_operationalcontract" })
        {
        }
    }
}
