/*
 * Builds a SomaReferenciasMissao from one row of the dependents query. It reads the mission's
 * three key parts and the count_recipe_mission column, all by bare column name. The count is read
 * as a 64-bit value, so it is not narrowed to int.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.Missoes
{
    internal sealed class SomaReferenciasMissaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasMissao>
    {
        public SomaReferenciasMissao FromDataReader(MappedDbDataReader reader)
        {
            int idOrdemServico = reader.GetInt32("idorderservice");
            int idOperacao = reader.GetInt32("idoperation");
            int idTalhao = reader.GetInt32("idfield");
            long referenciasReceita = reader.GetInt64("count_recipe_mission");
            return new SomaReferenciasMissao(idOrdemServico, idOperacao, idTalhao, referenciasReceita);
        }
    }
}
