/*
 * Maps one row to an operation configuration, and maps an identity back to the one parameter that
 * selects it. The operation part is built by the injected operation adapter, which reads the same
 * row, so the row must carry operation and activity columns too.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class ConfiguracaoOperacaoDatabaseAdapter :
        DatabaseToObjectAdapter<ConfiguracaoOperacao>,
        ObjectToDatabaseAdapter<IdentidadeConfiguracaoOperacao>
    {
        private readonly OperacaoConfiguracaoOperacaoDatabaseAdapter operacaoAdapter;

        public ConfiguracaoOperacaoDatabaseAdapter(OperacaoConfiguracaoOperacaoDatabaseAdapter operacaoAdapter)
        {
            this.operacaoAdapter = operacaoAdapter;
        }

        /// <summary>
        /// Id and name are read by bare column. The name uses the plain GetString, not the not-null
        /// getter that the name projection uses.
        /// </summary>
        public ConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new ConfiguracaoOperacao(
                reader.GetInt32("idoperationconfiguration"),
                operacaoAdapter.FromDataReader(reader),
                reader.GetString("name"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeConfiguracaoOperacao value)
        {
            // One parameter on table operation_configuration, column idoperationconfiguration,
            // bound to the identity's Valor.
            yield return new DbParameterDefinition(
                "operation_configuration",
                "idoperationconfiguration",
                value.Valor);
        }
    }
}
