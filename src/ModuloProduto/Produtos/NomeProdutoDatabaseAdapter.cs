/*
 * Maps one reader row to a NomeProduto, taking the id from the idproduct column and the name from
 * the name column, in constructor order.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Produtos
{
    sealed class NomeProdutoDatabaseAdapter : DatabaseToObjectAdapter<NomeProduto>
    {
        public NomeProduto FromDataReader(MappedDbDataReader reader)
        {
            return new(
                reader.GetInt32("idproduct"),
                reader.GetNotNullString("name")
            );
        }
    }
}
