/*
 * Builds the TalhaoMissao part of a mission row. The block is read first from the same row by the
 * nested BlocoTalhaoDatabaseAdapter. The field id and name are then read under this class's alias.
 * MissaoDatabaseAdapter calls this adapter for each row it maps.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Talhoes;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.Missoes
{
    internal sealed class TalhaoMissaoDatabaseAdapter : DatabaseToObjectAdapter<TalhaoMissao>
    {
        public TalhaoMissaoDatabaseAdapter(BlocoTalhaoDatabaseAdapter blocoAdapter)
        {
            this.blocoAdapter = blocoAdapter;
        }

        public TalhaoMissao FromDataReader(MappedDbDataReader reader)
        {
            // The block adapter itself reads the farm first, so one call here consumes the block
            // and farm columns of the same row.
            BlocoTalhao bloco = blocoAdapter.FromDataReader(reader);
            int identidade = reader.GetInt32(TableAlias, "idfield");
            string nome = reader.GetString(TableAlias, "name");
            return new TalhaoMissao(bloco, identidade, nome);
        }

        /// <summary>
        /// The alias is derived once from the field and mission table names and shared by every
        /// read. It keeps the field's name column apart from the other name columns in the joined
        /// row.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("field", "mission");

        private readonly BlocoTalhaoDatabaseAdapter blocoAdapter;
    }
}
