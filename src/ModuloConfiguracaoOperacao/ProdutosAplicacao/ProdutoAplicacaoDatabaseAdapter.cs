/*
 * Converts between database rows and application products in both directions. Reading builds a
 * ProdutoAplicacao from one row and hands its configuration part to a nested adapter; writing
 * turns an IdentidadeProdutoAplicacao into a single query parameter.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    internal sealed class ProdutoAplicacaoDatabaseAdapter
        : DatabaseToObjectAdapter<ProdutoAplicacao>, ObjectToDatabaseAdapter<IdentidadeProdutoAplicacao>
    {
        private readonly ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter configuracaoAdapter;
        public ProdutoAplicacaoDatabaseAdapter(ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter configuracaoAdapter)
        {
            this.configuracaoAdapter = configuracaoAdapter;
        }
        public ProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            // The nested adapter reads from the same reader and the same row, so the query's
            // result must also include the columns that adapter expects.
            return new ProdutoAplicacao(
                reader.GetInt32("idproductapplication"),
                configuracaoAdapter.FromDataReader(reader),
                reader.GetString("name"));
        }
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeProdutoAplicacao value)
        {
            yield return new DbParameterDefinition("product_application", "idproductapplication", value.Valor);
        }
    }
}
