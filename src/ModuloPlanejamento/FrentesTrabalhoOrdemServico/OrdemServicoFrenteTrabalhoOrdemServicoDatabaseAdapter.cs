/*
 * Maps the service-order part of a joined row into an OrdemServicoFrenteTrabalhoOrdemServico.
 * First the injected micro-planning adapter reads its part of the same row. Then the service-order
 * id and name are read through an alias derived from the orderservice table and the
 * workfront_orderservice link table.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.OrdensServico;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    internal sealed class OrdemServicoFrenteTrabalhoOrdemServicoDatabaseAdapter : DatabaseToObjectAdapter<OrdemServicoFrenteTrabalhoOrdemServico>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias(
            "orderservice",
            "workfront_orderservice");

        private readonly MicroPlanejamentoOrdemServicoDatabaseAdapter microPlanejamentoAdapter;

        public OrdemServicoFrenteTrabalhoOrdemServicoDatabaseAdapter(MicroPlanejamentoOrdemServicoDatabaseAdapter microPlanejamentoAdapter)
            => this.microPlanejamentoAdapter = microPlanejamentoAdapter;

        /// <summary>
        /// C# evaluates arguments left to right, so the nested micro-planning read runs before the
        /// idorderservice and name columns are read.
        /// </summary>
        public OrdemServicoFrenteTrabalhoOrdemServico FromDataReader(MappedDbDataReader reader)
            => new OrdemServicoFrenteTrabalhoOrdemServico(
                microPlanejamentoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idorderservice"),
                reader.GetString(TableAlias, "name"));
    }
}
