/*
 * Maps the product table, keyed by idproduct with name as its name column and a unit column;
 * idproducttype ties it to producttype, and itemrecipe fills the last list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloProduto
{
    public sealed class ProdutoTableMapping : TableMapping
    {
        public ProdutoTableMapping()
            : base("product", new[] { "idproduct" }, "name",
                   new[] { "idproduct", "idproducttype", "name", "unit" },
                   new[] { "producttype" },
                   new[] { "itemrecipe" })
        {
        }
    }
}
