/*
 * Reads one database row into a SomaReferenciasProdutoAplicacao made of the product id, an
 * operation-configuration id and two counts.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    internal sealed class SomaReferenciasProdutoAplicacaoDatabaseAdapter
        : DatabaseToObjectAdapter<SomaReferenciasProdutoAplicacao>
    {
        public SomaReferenciasProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            // The counts are read as 64-bit values and both ids as 32-bit values, so the column
            // types must match these getters.
            return new SomaReferenciasProdutoAplicacao(
                reader.GetInt32("idproductapplication"),
                reader.GetInt32("idoperationconfiguration"),
                reader.GetInt64("count_application_product_sensor"),
                reader.GetInt64("count_product_application_section"));
        }
    }
}
