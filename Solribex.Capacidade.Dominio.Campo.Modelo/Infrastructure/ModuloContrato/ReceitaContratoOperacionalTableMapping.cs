/*
 * Maps recipe_operationalcontract, whose three-part key idrecipe, idorderservice and idoperation
 * joins a recipe to one operational contract; it has no name column, stores controlling_number,
 * dosage and total_product, and refers to recipe and operationalcontract.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloContrato
{
    public sealed class ReceitaContratoOperacionalTableMapping : TableMapping
    {
        public ReceitaContratoOperacionalTableMapping()
            : base("recipe_operationalcontract", new[] { "idrecipe", "idorderservice", "idoperation" }, null,
                   new[] { "idrecipe", "idorderservice", "idoperation", "controlling_number", "dosage", "total_product" },
                   new[] { "recipe", "operationalcontract" },
                   new string[0])
        {
        }
    }
}
