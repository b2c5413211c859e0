/*
 * Turns a joined activity row into an Atividade, and turns an activity identity into the query
 * parameter for its key. It reads the activity's own id and name, then hands the same reader to
 * the activity-type and application adapters. Those nested adapters also read from the current
 * row, so the query must already have joined their tables before this adapter runs.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades
{
    internal sealed class AtividadeDatabaseAdapter : DatabaseToObjectAdapter<Atividade>,
            ObjectToDatabaseAdapter<IdentidadeAtividade>
    {
        private readonly AplicativoAtividadeDatabaseAdapter aplicativoAdapter;
        private readonly TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter;

        public AtividadeDatabaseAdapter(
                AplicativoAtividadeDatabaseAdapter aplicativoAdapter,
                TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter)
        {
            this.aplicativoAdapter = aplicativoAdapter;
            this.tipoAtividadeAdapter = tipoAtividadeAdapter;
        }

        public Atividade FromDataReader(MappedDbDataReader reader)
        {
            return new Atividade
                   {
                           TipoAtividade = tipoAtividadeAdapter.FromDataReader(reader),
                           Identidade = reader.GetInt32("activity", "idactivity"),
                           Nome = reader.GetString("activity", "name"),
                           Aplicativo = aplicativoAdapter.FromDataReader(reader)
                   };
        }

        /// <summary>
        /// Lazy iterator: the single parameter binds the identity's value to activity.idactivity
        /// only when the caller enumerates it.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeAtividade value)
        {
            yield return new DbParameterDefinition("activity", "idactivity", value.Valor);
        }
    }
}
