/*
 * Maps one database row to an application product's id and name, reading the columns
 * idproductapplication and name.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    internal sealed class NomeProdutoAplicacaoDatabaseAdapter
        : DatabaseToObjectAdapter<NomeProdutoAplicacao>
    {
        public NomeProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            // The name is read with GetNotNullString, unlike the GetString used by the full
            // product adapter.
            return new NomeProdutoAplicacao(
                reader.GetInt32("idproductapplication"),
                reader.GetNotNullString("name"));
        }
    }
}
