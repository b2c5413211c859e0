/*
 * Builds a NomeSecaoProdutoAplicacao from the current reader row, reading the
 * idproductapplicationsection column as an int and the name column through GetNotNullString.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao
{
    internal sealed class NomeSecaoProdutoAplicacaoDatabaseAdapter
        : DatabaseToObjectAdapter<NomeSecaoProdutoAplicacao>
    {
        public NomeSecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            return new NomeSecaoProdutoAplicacao(reader.GetInt32("idproductapplicationsection"),
                                                 reader.GetNotNullString("name"));
        }
    }
}
