/*
 * Builds the configuration-operation part of a sensor record from one row of a mapped data reader.
 * A nested adapter reads the operation object from that row, and the configuration id comes from
 * an aliased column of the same row.
 */
using System.Diagnostics.CodeAnalysis;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    internal sealed class ConfiguracaoOperacaoSensorConfiguracaoOperacaoDatabaseAdapter :
        DatabaseToObjectAdapter<ConfiguracaoOperacaoSensorConfiguracaoOperacao>
    {
        /// <summary>
        /// Alias of the operation_configuration table as joined under the sensor table; the
        /// configuration id is read through it so it comes from that joined table's columns.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("operation_configuration", "opeartion_configuration_sensor");

        private readonly OperacaoConfiguracaoOperacaoDatabaseAdapter operacaoAdapter;

        public ConfiguracaoOperacaoSensorConfiguracaoOperacaoDatabaseAdapter(
            OperacaoConfiguracaoOperacaoDatabaseAdapter operacaoAdapter)
        {
            this.operacaoAdapter = operacaoAdapter;
        }

        /// <summary>
        /// The nested adapter and the aliased read both use the reader's current row, so that row
        /// must hold the operation columns and the aliased idoperationconfiguration.
        /// </summary>
        public ConfiguracaoOperacaoSensorConfiguracaoOperacao FromDataReader(MappedDbDataReader reader) =>
            new ConfiguracaoOperacaoSensorConfiguracaoOperacao(
                operacaoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idoperationconfiguration")
            );
    }
}
