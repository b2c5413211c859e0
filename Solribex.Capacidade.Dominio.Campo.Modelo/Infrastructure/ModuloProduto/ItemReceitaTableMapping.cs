/*
 * Maps itemrecipe, keyed by idrecipe and idproduct so a product appears at most once in a recipe;
 * it stores concentration, has no name column, and refers to recipe and product.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloProduto
{
    public sealed class ItemReceitaTableMapping : TableMapping
    {
        public ItemReceitaTableMapping()
            : base("itemrecipe", new[] { "idrecipe", "idproduct" }, null,
                   new[] { "idrecipe", "idproduct", "concentration" },
                   new[] { "recipe", "product" },
                   new string[0])
        {
        }
    }
}
