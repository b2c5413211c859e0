/*
 * Reads the service-order part of an operational contract row. The injected adapter first maps the
 * micro-planning data from the same reader row. Then the service order's id and name are read
 * under the orderservice table alias as joined from operationalcontract, and all three values go
 * into the OrdemServicoContratoOperacional constructor.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.OrdensServico;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class
        OrdemServicoContratoOperacionalDatabaseAdapter : DatabaseToObjectAdapter<OrdemServicoContratoOperacional>
    {
        /// <summary>
        /// The field is static, so the alias string is derived only once for the type and reused
        /// for every row.
        /// </summary>
        private static readonly string TableAlias = "orderservice".GetTableAlias("operationalcontract");

        private readonly MicroPlanejamentoOrdemServicoDatabaseAdapter microPlanejamentoAdapter;

        public OrdemServicoContratoOperacionalDatabaseAdapter(MicroPlanejamentoOrdemServicoDatabaseAdapter
            microPlanejamentoAdapter)
        {
            this.microPlanejamentoAdapter = microPlanejamentoAdapter;
        }

        public OrdemServicoContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            var microPlanejamento = microPlanejamentoAdapter.FromDataReader(reader);
            return new OrdemServicoContratoOperacional(microPlanejamento,
                reader.GetInt32(TableAlias, "idorderservice"), reader.GetString(TableAlias, "name"));
        }
    }
}
