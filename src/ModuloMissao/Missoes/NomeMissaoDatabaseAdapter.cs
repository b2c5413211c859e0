/*
 * Builds a NomeMissao from one row of a names result. The three key parts and the name are looked
 * up by bare column name with no table alias, so the result set must expose these exact column
 * names.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.Missoes
{
    internal sealed class NomeMissaoDatabaseAdapter : DatabaseToObjectAdapter<NomeMissao>
    {
        public NomeMissao FromDataReader(MappedDbDataReader reader)
        {
            int idOrdemServico = reader.GetInt32("idorderservice");
            int idOperacao = reader.GetInt32("idoperation");
            int idTalhao = reader.GetInt32("idfield");
            string nome = reader.GetString("name");
            return new NomeMissao(idOrdemServico, idOperacao, idTalhao, nome);
        }
    }
}
