/*
 * Maps a joined mission row to a Missao, and a mission key to query parameters. Reading takes the
 * mission's own columns under the plain mission table name. The contract and field parts come from
 * nested adapters that read the same row under their own aliases, and these in turn nest the
 * operation, order service, block and farm adapters. The writing side emits the three key parts as
 * parameters on the mission table.
 */
using System;
using System.Collections.Generic;

using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloMissao.Missoes.Dados;

using Solribex.Infrastructure.Database.DataTransfer;

using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.Missoes
{
    internal sealed class MissaoDatabaseAdapter : DatabaseToObjectAdapter<Missao>, ObjectToDatabaseAdapter<IdentidadeMissao>
    {
        public MissaoDatabaseAdapter(ContratoOperacionalMissaoDatabaseAdapter contratoOperacionalAdapter, TalhaoMissaoDatabaseAdapter talhaoAdapter)
        {
            this.contratoOperacionalAdapter = contratoOperacionalAdapter;
            this.talhaoAdapter = talhaoAdapter;
        }

        public Missao FromDataReader(MappedDbDataReader reader)
        {
            // An isopen value of true gives Aberta and false gives Fechada; no other status is
            // produced here.
            var status = reader.GetBoolean("mission", "isopen") ? StatusMissao.Aberta : StatusMissao.Fechada;
            long? inicio = reader.GetNullableInt64("mission", "startdate");
            long? termino = reader.GetNullableInt64("mission", "enddate");
            ContratoOperacionalMissao contratoOperacional = contratoOperacionalAdapter.FromDataReader(reader);
            TalhaoMissao talhao = talhaoAdapter.FromDataReader(reader);
            string nome = reader.GetString("mission", "name");
            // Null dates stay null, and a stored value is converted by
            // DateTimeTransform.FromUnixTimeMilliseconds. A row with a start date but no end date
            // therefore yields a start day and a null end day.
            DateTime? diaAplicacaoInicio = inicio.HasValue ? DateTimeTransform.FromUnixTimeMilliseconds(inicio.Value) : null;
            DateTime? diaAplicacaoTermino = termino.HasValue ? DateTimeTransform.FromUnixTimeMilliseconds(termino.Value) : null;
            // The application map is read as a plain object and passed to Missao without any
            // conversion.
            object mapaAplicacao = reader.GetValue<object>("mission", "applicationmap");

            return new Missao(contratoOperacional, talhao, nome, diaAplicacaoInicio, diaAplicacaoTermino, status, mapaAplicacao);
        }

        /// <summary>
        /// The parameters are produced lazily through yield, one per key part, always in the order
        /// order service, operation, field.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeMissao value)
        {
            yield return new DbParameterDefinition("mission", "idorderservice", value.OrdemServico);
            yield return new DbParameterDefinition("mission", "idoperation", value.Operacao);
            yield return new DbParameterDefinition("mission", "idfield", value.Talhao);
        }

        private readonly ContratoOperacionalMissaoDatabaseAdapter contratoOperacionalAdapter;
        private readonly TalhaoMissaoDatabaseAdapter talhaoAdapter;
    }
}
