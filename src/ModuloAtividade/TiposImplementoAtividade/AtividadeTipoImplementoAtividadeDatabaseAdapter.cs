/*
 * Builds the activity part of an implement-type/activity record from a joined row. It combines the
 * activity type read by the injected adapter with the activity's own id and name.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class AtividadeTipoImplementoAtividadeDatabaseAdapter
        : DatabaseToObjectAdapter<AtividadeTipoImplementoAtividade>
    {
        /// <summary>
        /// Computed once, when the type is initialised, from the activity table name and
        /// implementtype_activity, and used to qualify both columns read below.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("activity", "implementtype_activity");

        private readonly TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter;

        public AtividadeTipoImplementoAtividadeDatabaseAdapter(TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter)
        {
            this.tipoAtividadeAdapter = tipoAtividadeAdapter;
        }

        public AtividadeTipoImplementoAtividade FromDataReader(MappedDbDataReader reader)
        {
            // The activity type is read first, through the nested adapter, from the same current
            // row.
            return new AtividadeTipoImplementoAtividade(
                this.tipoAtividadeAdapter.FromDataReader(reader),
                identidade: reader.GetInt32(TableAlias, "idactivity"),
                descricao: reader.GetString(TableAlias, "name"));
        }
    }
}
