/*
 * Maps product application sections to and from the database. FromDataReader reads the section id,
 * name, displacement and width columns from the current row, and passes the same row to the
 * injected product application adapter for the nested value. ToDbParameters turns an
 * IdentidadeSecaoProdutoAplicacao into the one parameter that identifies a section.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao
{
    internal sealed class SecaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<Dados.SecaoProdutoAplicacao>,
                                                                 ObjectToDatabaseAdapter<IdentidadeSecaoProdutoAplicacao>
    {
        private readonly ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter produtoAplicacaoAdapter;

        public SecaoProdutoAplicacaoDatabaseAdapter(ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter produtoAplicacaoAdapter)
        {
            this.produtoAplicacaoAdapter = produtoAplicacaoAdapter;
        }

        public Dados.SecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            // The nested adapter reads between the id and name columns, because C# evaluates
            // constructor arguments left to right; every read uses the same row.
            return new Dados.SecaoProdutoAplicacao(reader.GetInt32("idproductapplicationsection"), produtoAplicacaoAdapter.FromDataReader(reader),
                                                   reader.GetString("name"), reader.GetFloat("x_displacement"), reader.GetFloat("y_displacement"),
                                                   reader.GetFloat("width"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeSecaoProdutoAplicacao value)
        {
            // For example, a Valor of 12 yields one definition: table product_application_section,
            // column idproductapplicationsection, value 12.
            yield return new DbParameterDefinition("product_application_section", "idproductapplicationsection", value.Valor);
        }
    }
}
