/*
 * Maps a reference-count row for one product type: idproducttype as a 32-bit integer and
 * count_product as a 64-bit integer, passed to the constructor in that order.
 */
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class SomaReferenciasTipoProdutoDatabaseAdapter : DatabaseToObjectAdapter<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.SomaReferenciasTipoProduto>
    {
        public Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.SomaReferenciasTipoProduto FromDataReader(MappedDbDataReader reader) =>
            new Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.SomaReferenciasTipoProduto(reader.GetInt32("idproducttype"), reader.GetInt64("count_product"));
    }
}
