/*
 * Maps operation_configuration, keyed by idoperationconfiguration with name as its name column and
 * an idoperation column for operation; the last list names opeartion_configuration_sensor and
 * product_application, which both carry idoperationconfiguration.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class ConfiguracaoOperacaoTableMapping : TableMapping
    {
        public ConfiguracaoOperacaoTableMapping()
            : base("operation_configuration", new[] { "idoperationconfiguration" }, "name",
                   new[] { "idoperationconfiguration", "idoperation", "name" },
                   new[] { "operation" },
                   new[] { "opeartion_configuration_sensor", "product_application" })
        {
        }
    }
}
