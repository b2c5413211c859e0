/*
 * Maps the work-front columns of a joined row into a FrenteTrabalhoFrenteTrabalhoOrdemServico,
 * reading idworkfront as an int and name as a string.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    internal sealed class FrenteTrabalhoFrenteTrabalhoOrdemServicoDatabaseAdapter : DatabaseToObjectAdapter<FrenteTrabalhoFrenteTrabalhoOrdemServico>
    {
        /// <summary>
        /// Computed once, from the workfront table and the workfront_orderservice link table; both
        /// column reads below depend on it.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias(
            "workfront",
            "workfront_orderservice");

        public FrenteTrabalhoFrenteTrabalhoOrdemServico FromDataReader(MappedDbDataReader reader)
            => new FrenteTrabalhoFrenteTrabalhoOrdemServico(
                reader.GetInt32(TableAlias, "idworkfront"),
                reader.GetString(TableAlias, "name"));
    }
}
