/*
 * Maps one reader row to a NomeReceita from the idrecipe and name columns, in the order the
 * constructor expects.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas
{
    sealed class NomeReceitaDatabaseAdapter : DatabaseToObjectAdapter<NomeReceita>
    {
        public NomeReceita FromDataReader(MappedDbDataReader reader)
        {
            return new(
                reader.GetInt32("idrecipe"),
                reader.GetNotNullString("name")
            );
        }

    }
}
