/*
 * Turns one reference-count row into a SomaReferenciasCategoriaProduto. The id comes from
 * idproductcategory, and count_producttype is read as a 64-bit integer for numeroTiposProduto,
 * which matches the long counts used elsewhere.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.CategoriasProduto
{
    internal sealed class SomaReferenciasCategoriaProdutoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasCategoriaProduto>
    {
        public SomaReferenciasCategoriaProduto FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasCategoriaProduto(
                idCategoriaProduto: reader.GetInt32("idproductcategory"),
                numeroTiposProduto: reader.GetInt64("count_producttype")
            );
        }
    }
}
