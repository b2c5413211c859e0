/*
 * Maps the planning part of a joined row into a PlanejamentoFrenteTrabalhoPlanejamento. It reads
 * idplanning as an int and name as a string through an alias computed once from the planning table
 * and the workfront_planning link table.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento
{
    internal sealed class PlanejamentoFrenteTrabalhoPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<PlanejamentoFrenteTrabalhoPlanejamento>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias(
            "planning",
            "workfront_planning");

        public PlanejamentoFrenteTrabalhoPlanejamento FromDataReader(MappedDbDataReader reader)
            => new PlanejamentoFrenteTrabalhoPlanejamento(
                reader.GetInt32(TableAlias, "idplanning"),
                reader.GetString(TableAlias, "name"));
    }
}
