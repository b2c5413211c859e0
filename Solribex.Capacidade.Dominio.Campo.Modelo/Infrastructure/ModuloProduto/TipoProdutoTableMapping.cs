/*
 * Maps producttype, keyed by idproducttype with name as its name column and holding
 * idproductcategory for productcategory; product, which carries idproducttype, fills its last
 * list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloProduto
{
    public sealed class TipoProdutoTableMapping : TableMapping
    {
        public TipoProdutoTableMapping()
            : base("producttype", new[] { "idproducttype" }, "name",
                   new[] { "idproducttype", "idproductcategory", "name" },
                   new[] { "productcategory" },
                   new[] { "product" })
        {
        }
    }
}
