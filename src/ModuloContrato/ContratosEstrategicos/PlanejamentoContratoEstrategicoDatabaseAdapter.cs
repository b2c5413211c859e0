/*
 * Reads the planning part of a strategic contract row. The id and name are taken under the alias
 * for the planning table joined from strategiccontract. strategiccontract has its own idplanning
 * and name columns, so the alias keeps these reads apart from them.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosEstrategicos
{
    internal sealed class PlanejamentoContratoEstrategicoDatabaseAdapter : DatabaseToObjectAdapter<PlanejamentoContratoEstrategico>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("planning", "strategiccontract");

        public PlanejamentoContratoEstrategico FromDataReader(MappedDbDataReader reader)
        {
            return new PlanejamentoContratoEstrategico
            (
                reader.GetInt32(TableAlias, "idplanning"),
                reader.GetString(TableAlias, "name")
            );
        }
    }
}
