/*
 * Maps product category data both ways. Reading builds a CategoriaProduto from a row whose columns
 * are qualified by the productcategory table. Writing turns a category identity into the key
 * parameter that a lookup binds.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.CategoriasProduto
{
    internal sealed class CategoriaProdutoDatabaseAdapter
        : DatabaseToObjectAdapter<CategoriaProduto>, ObjectToDatabaseAdapter<IdentidadeCategoriaProduto>
    {
        public CategoriaProduto FromDataReader(MappedDbDataReader reader)
        {
            return new CategoriaProduto(
                idCategoriaProduto: reader.GetInt32("productcategory", "idproductcategory"),
                name: reader.GetString("productcategory", "name")
            );
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeCategoriaProduto value)
        {
            // Yields exactly one parameter: the idproductcategory column set to the wrapped int.
            yield return new DbParameterDefinition("productcategory", "idproductcategory", value.Valor);
        }
    }
}
