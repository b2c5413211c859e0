/*
 * Maps productcategory, a lookup of idproductcategory and name keyed by the id; it refers to
 * nothing and lists producttype, which carries idproductcategory, in its last slot.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloProduto
{
    public sealed class CategoriaProdutoTableMapping : TableMapping
    {
        public CategoriaProdutoTableMapping()
            : base("productcategory", new[] { "idproductcategory" }, "name",
                   new[] { "idproductcategory", "name" },
                   new string[0],
                   new[] { "producttype" })
        {
        }
    }
}
