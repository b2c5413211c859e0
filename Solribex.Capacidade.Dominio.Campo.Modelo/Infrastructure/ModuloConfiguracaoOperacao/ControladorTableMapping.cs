/*
 * Maps the controller table, keyed by idcontroller with name as its name column;
 * idproductapplicationsection links it to product_application_section, controlling_number is
 * stored alongside, and controller_section and controller_sensor, both holding idcontroller, fill
 * the last list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class ControladorTableMapping : TableMapping
    {
        public ControladorTableMapping()
            : base("controller", new[] { "idcontroller" }, "name",
                   new[] { "idcontroller", "idproductapplicationsection", "name", "controlling_number" },
                   new[] { "product_application_section" },
                   new[] { "controller_section", "controller_sensor" })
        {
        }
    }
}
