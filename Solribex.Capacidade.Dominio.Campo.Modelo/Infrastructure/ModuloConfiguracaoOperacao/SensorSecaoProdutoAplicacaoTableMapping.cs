/*
 * Maps application_product_section_sensor, the section-level counterpart of
 * application_product_sensor: key idproductapplicationsection with idsensorevent, columns name and
 * sensor_number, references to product_application_section and sensorevent, and an empty last
 * list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class SensorSecaoProdutoAplicacaoTableMapping : TableMapping
    {
        public SensorSecaoProdutoAplicacaoTableMapping()
            : base("application_product_section_sensor", new[] { "idproductapplicationsection", "idsensorevent" }, "name",
                   new[] { "idproductapplicationsection", "idsensorevent", "name", "sensor_number" },
                   new[] { "product_application_section", "sensorevent" },
                   new string[0])
        {
        }
    }
}
