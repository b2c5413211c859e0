/*
 * Maps recipe_mission, keyed by idrecipe plus the three mission key columns, with no name column;
 * like recipe_operationalcontract it stores controlling_number, dosage and total_product, and it
 * refers to recipe and mission.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloMissao
{
    public sealed class ReceitaMissaoTableMapping : TableMapping
    {
        public ReceitaMissaoTableMapping()
            : base("recipe_mission", new[] { "idrecipe", "idorderservice", "idoperation", "idfield" }, null,
                   new[] { "idrecipe", "idorderservice", "idoperation", "idfield", "controlling_number", "dosage", "total_product" },
                   new[] { "recipe", "mission" },
                   new string[0])
        {
        }
    }
}
