/*
 * Maps a joined implement-type/activity row into TipoImplementoAtividade and converts its
 * composite identity into query parameters. Reading delegates the implement-type and activity
 * parts to two injected adapters on the same reader row, each qualifying its columns with its own
 * alias. It then reads eight rpm and speed bounds for transfer and work, plus the recommendation
 * text, from implementtype_activity.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class TipoImplementoAtividadeDatabaseAdapter
        : DatabaseToObjectAdapter<TipoImplementoAtividade>, ObjectToDatabaseAdapter<IdentidadeTipoImplementoAtividade>
    {
        private readonly AtividadeTipoImplementoAtividadeDatabaseAdapter atividadeAdapter;
        private readonly TipoImplementoTipoImplementoAtividadeDatabaseAdapter tipoImplementoAdapter;

        public TipoImplementoAtividadeDatabaseAdapter(AtividadeTipoImplementoAtividadeDatabaseAdapter atividadeAdapter, TipoImplementoTipoImplementoAtividadeDatabaseAdapter tipoImplementoAdapter)
        {
            this.atividadeAdapter = atividadeAdapter;
            this.tipoImplementoAdapter = tipoImplementoAdapter;
        }

        public TipoImplementoAtividade FromDataReader(MappedDbDataReader reader)
        {
            // Both nested adapters read a column called name. Only the alias each derives from its
            // own table and implementtype_activity keeps the two apart.
            return new TipoImplementoAtividade(
                tipoImplemento: this.tipoImplementoAdapter.FromDataReader(reader),
                atividade: this.atividadeAdapter.FromDataReader(reader),
                minimumrpmtransfer: reader.GetNullableFloat("implementtype_activity", "minimumrpmtransfer"),
                maximumrpmtransfer: reader.GetNullableFloat("implementtype_activity", "maximumrpmtransfer"),
                minimumspeedtransfer: reader.GetNullableFloat("implementtype_activity", "minimumspeedtransfer"),
                maximumspeedtransfer: reader.GetNullableFloat("implementtype_activity", "maximumspeedtransfer"),
                minimumrpmwork: reader.GetNullableFloat("implementtype_activity", "minimumrpmwork"),
                maximumrpmwork: reader.GetNullableFloat("implementtype_activity", "maximumrpmwork"),
                minimumspeedwork: reader.GetNullableFloat("implementtype_activity", "minimumspeedwork"),
                maximumspeedwork: reader.GetNullableFloat("implementtype_activity", "maximumspeedwork"),
                descricaorecomendacaotipoimplemento: reader.GetString("implementtype_activity", "implementtype_recommencation"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoImplementoAtividade value)
        {
            // The key yields two parameters on implementtype_activity, implement type first and
            // then activity, both taken straight from the composite key.
            yield return new DbParameterDefinition("implementtype_activity", "idimplementtype", value.TipoImplemento);
            yield return new DbParameterDefinition("implementtype_activity", "idactivity", value.Atividade);
        }
    }
}
