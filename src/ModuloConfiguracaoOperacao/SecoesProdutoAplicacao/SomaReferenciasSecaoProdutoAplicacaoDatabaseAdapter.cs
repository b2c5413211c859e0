/*
 * Builds a Dados.SomaReferenciasSecaoProdutoAplicacao from one reader row. The section and product
 * application ids are read as 32-bit integers, and the two count columns are read as 64-bit
 * integers.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao
{
    internal sealed class SomaReferenciasSecaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<Dados.SomaReferenciasSecaoProdutoAplicacao>
    {
        public Dados.SomaReferenciasSecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            // Each value is fetched by column name, so the column order in the query does not
            // affect this mapping.
            return new Dados.SomaReferenciasSecaoProdutoAplicacao(reader.GetInt32("idproductapplicationsection"),
                                                                  reader.GetInt32("idproductapplication"),
                                                                  reader.GetInt64("count_application_product_section_sensor"),
                                                                  reader.GetInt64("count_controller"));
        }
    }
}
