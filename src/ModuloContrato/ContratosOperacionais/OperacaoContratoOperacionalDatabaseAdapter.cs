/*
 * Reads the operation part of an operational contract row. Its own adapter first builds the
 * activity from the same reader, and then the operation's id and name are read from the operation
 * table, using the alias that table has when joined from operationalcontract.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class OperacaoContratoOperacionalDatabaseAdapter : DatabaseToObjectAdapter<OperacaoContratoOperacional>
    {
        /// <summary>
        /// The alias is computed once per type and shared by all instances, so every read uses the
        /// same qualified column names.
        /// </summary>
        private static readonly string TableAlias = "operation".GetTableAlias("operationalcontract");

        private readonly AtividadeOperacaoDatabaseAdapter atividadeAdapter;

        public OperacaoContratoOperacionalDatabaseAdapter(AtividadeOperacaoDatabaseAdapter atividadeAdapter)
        {
            this.atividadeAdapter = atividadeAdapter;
        }

        public OperacaoContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            var atividade = atividadeAdapter.FromDataReader(reader);
            return new OperacaoContratoOperacional(atividade,
                reader.GetInt32(TableAlias, "idoperation"),
                reader.GetString(TableAlias, "name"));
        }
    }
}
