/*
 * Reads the mission part of a recipe-mission row into MissaoReceitaMissao. The contract and field
 * sub-adapters are each given the same reader, so all three pieces come from the current row. The
 * mission name is read from the name column under a table alias.
 */
using System.Data.Common;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.Missoes;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.ReceitasMissao
{
    internal sealed class MissaoReceitaMissaoDatabaseAdapter : DatabaseToObjectAdapter<MissaoReceitaMissao>
    {
        private readonly ContratoOperacionalMissaoDatabaseAdapter contratoOperacionalAdapter;
        private readonly TalhaoMissaoDatabaseAdapter talhaoAdapter;

        /// <summary>
        /// Computed once for the type from the "mission" and "recipe_mission" names. The name
        /// column is looked up under this alias, not under a bare table name.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("mission", "recipe_mission");

        public MissaoReceitaMissaoDatabaseAdapter(ContratoOperacionalMissaoDatabaseAdapter contratoOperacionalAdapter, TalhaoMissaoDatabaseAdapter talhaoAdapter)
        {
            this.contratoOperacionalAdapter = contratoOperacionalAdapter;
            this.talhaoAdapter = talhaoAdapter;
        }

        public MissaoReceitaMissao FromDataReader(MappedDbDataReader reader)
        {
            return new MissaoReceitaMissao(
                this.contratoOperacionalAdapter.FromDataReader(reader),
                this.talhaoAdapter.FromDataReader(reader),
                reader.GetString(TableAlias, "name")
            );
        }
    }
}
