/*
 * Builds a BlocoTalhao from the current row of a mapped reader. The farm part is read first from
 * the same row by the injected FazendaBlocoDatabaseAdapter. The sector id and name are then read
 * under this class's own alias. TalhaoMissaoDatabaseAdapter nests this adapter to fill in the
 * block of a mission's field.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Blocos;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Talhoes
{
    internal sealed class BlocoTalhaoDatabaseAdapter : DatabaseToObjectAdapter<BlocoTalhao>
    {
        public BlocoTalhaoDatabaseAdapter(FazendaBlocoDatabaseAdapter fazendaAdapter)
        {
            this.fazendaAdapter = fazendaAdapter;
        }

        public BlocoTalhao FromDataReader(MappedDbDataReader reader)
        {
            var fazenda = fazendaAdapter.FromDataReader(reader);
            int identidade = reader.GetInt32(TableAlias, "idsector");
            string nome = reader.GetString(TableAlias, "name");
            return new BlocoTalhao(fazenda, identidade, nome);
        }

        /// <summary>
        /// The alias is computed once from the two table names and shared by every read, so this
        /// name column is looked up apart from other name columns in the row.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("sector", "field");

        private readonly FazendaBlocoDatabaseAdapter fazendaAdapter;
    }
}
