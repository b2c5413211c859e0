/*
 * Maps product_application_section with the same geometry columns as controller_section
 * (x_displacement, y_displacement, width), keyed by idproductapplicationsection;
 * idproductapplication ties it to product_application, and application_product_section_sensor and
 * controller, both holding idproductapplicationsection, fill the last list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class SecaoProdutoAplicacaoTableMapping : TableMapping
    {
        public SecaoProdutoAplicacaoTableMapping()
            : base("product_application_section", new[] { "idproductapplicationsection" }, "name",
                   new[] { "idproductapplicationsection", "idproductapplication", "name", "x_displacement", "y_displacement", "width" },
                   new[] { "product_application" },
                   new[] { "application_product_section_sensor", "controller" })
        {
        }
    }
}
