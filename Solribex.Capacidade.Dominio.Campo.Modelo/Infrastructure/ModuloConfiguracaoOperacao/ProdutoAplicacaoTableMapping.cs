/*
 * Maps product_application, keyed by idproductapplication with name as its name column;
 * idoperationconfiguration ties it to operation_configuration, and the last list names
 * application_product_sensor and product_application_section, each of which carries
 * idproductapplication.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class ProdutoAplicacaoTableMapping : TableMapping
    {
        public ProdutoAplicacaoTableMapping()
            : base("product_application", new[] { "idproductapplication" }, "name",
                   new[] { "idproductapplication", "idoperationconfiguration", "name" },
                   new[] { "operation_configuration" },
                   new[] { "application_product_sensor", "product_application_section" })
        {
        }
    }
}
