/*
 * Turns one reference-count row into a SomaReferenciasProduto. The product id comes from
 * idproduct, and count_itemrecipe is read as a 64-bit integer for numeroItensReceita.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Produtos
{
    internal sealed class SomaReferenciasProdutoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasProduto>
    {
        public SomaReferenciasProduto FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasProduto(
                idProduto: reader.GetInt32("idproduct"),
                numeroItensReceita: reader.GetInt64("count_itemrecipe")
            );
        }
    }
}
