/*
 * Maps application_product_sensor, keyed by idproductapplication and idsensorevent, so a sensor
 * event is bound once per product application; it carries name and sensor_number, refers to
 * product_application and sensorevent, and lists nothing after.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class SensorProdutoAplicacaoTableMapping : TableMapping
    {
        public SensorProdutoAplicacaoTableMapping()
            : base("application_product_sensor", new[] { "idproductapplication", "idsensorevent" }, "name",
                   new[] { "idproductapplication", "idsensorevent", "name", "sensor_number" },
                   new[] { "product_application", "sensorevent" },
                   new string[0])
        {
        }
    }
}
