/*
 * Maps one joined database row to an AtividadeOperacao. It reads the activity id and name from
 * columns under the alias built for activity within operation, and it hands the activity-type part
 * of the same row to the injected type adapter.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class AtividadeOperacaoDatabaseAdapter : DatabaseToObjectAdapter<AtividadeOperacao>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("activity", "operation");
        private readonly TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter;

        public AtividadeOperacaoDatabaseAdapter(TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter) =>
            this.tipoAtividadeAdapter = tipoAtividadeAdapter;

        /// <summary>
        /// The type adapter reads from the same reader and the same current row, so the one joined
        /// result set must carry every column both adapters ask for.
        /// </summary>
        public AtividadeOperacao FromDataReader(MappedDbDataReader reader) =>
            new AtividadeOperacao(
                tipoAtividadeAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idactivity"),
                reader.GetString(TableAlias, "name"));
    }
}
