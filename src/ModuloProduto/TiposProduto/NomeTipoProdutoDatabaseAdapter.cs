/*
 * Maps an id-and-name row into the Dados NomeTipoProduto, reading idproducttype and name without a
 * table qualifier; the type is written with its namespace path, which resolves under
 * Solribex.Capacidade.
 */
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class NomeTipoProdutoDatabaseAdapter : DatabaseToObjectAdapter<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.NomeTipoProduto>
    {
        public Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.NomeTipoProduto FromDataReader(MappedDbDataReader reader) =>
            new Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.NomeTipoProduto(
                reader.GetInt32("idproducttype"),
                reader.GetNotNullString("name"));
    }
}
