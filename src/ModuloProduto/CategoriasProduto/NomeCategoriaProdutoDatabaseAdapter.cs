/*
 * Builds a NomeCategoriaProduto from the idproductcategory and name columns, which it reads with
 * no table qualifier, unlike the full category adapter. The name is read with GetNotNullString,
 * not GetString.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.CategoriasProduto
{
    internal sealed class NomeCategoriaProdutoDatabaseAdapter : DatabaseToObjectAdapter<NomeCategoriaProduto>
    {
        public NomeCategoriaProduto FromDataReader(MappedDbDataReader reader)
        {
            return new NomeCategoriaProduto(
                idCategoriaProduto: reader.GetInt32("idproductcategory"),
                name: reader.GetNotNullString("name")
            );
        }
    }
}
