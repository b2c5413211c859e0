/*
 * Maps a joined row to an Operacao, and turns an IdentidadeOperacao into the database parameter
 * that selects it. When reading, it hands the activity part to AtividadeOperacaoDatabaseAdapter on
 * the same reader row.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class OperacaoDatabaseAdapter : DatabaseToObjectAdapter<Operacao>,
                ObjectToDatabaseAdapter<IdentidadeOperacao>
    {
        private readonly AtividadeOperacaoDatabaseAdapter atividadeAdapter;

        public OperacaoDatabaseAdapter(AtividadeOperacaoDatabaseAdapter atividadeAdapter)
        {
            this.atividadeAdapter = atividadeAdapter;
        }

        /// <summary>
        /// Every field comes from one row, so the query must also select the columns that the
        /// activity adapter reads. Risk and prevention use GetString, not GetNotNullString.
        /// </summary>
        public Operacao FromDataReader(MappedDbDataReader reader)
        {
            return new Operacao(
                        reader.GetInt32("operation", "idoperation"),
                        atividadeAdapter.FromDataReader(reader),
                        reader.GetNotNullString("operation", "name"),
                        reader.GetString("operation", "risk"),
                        reader.GetString("operation", "prevention"));
        }

        /// <summary>
        /// Because this is an iterator, value.Valor is read only when the sequence is enumerated,
        /// not when the method is called.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeOperacao value)
        {
            yield return new DbParameterDefinition("operation", "idoperation", value.Valor);
        }
    }
}
