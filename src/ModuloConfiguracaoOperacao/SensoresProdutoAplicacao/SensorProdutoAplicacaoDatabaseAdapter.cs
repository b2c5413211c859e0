/*
 * Converts between SensorProdutoAplicacao and the database in both directions. Reading a row
 * delegates the product application and sensor event parts to their own adapters over the same
 * reader, then adds the sensor's name and sensor_number; writing turns an
 * IdentidadeSensorProdutoAplicacao into the key parameters of application_product_sensor.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class SensorProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<SensorProdutoAplicacao>,
        ObjectToDatabaseAdapter<IdentidadeSensorProdutoAplicacao>
    {
        private readonly EventoSensorSensorProdutoAplicacaoDatabaseAdapter eventoSensorAdapter;
        private readonly ProdutoAplicacaoSensorProdutoAplicacaoDatabaseAdapter produtoAplicacaoAdapter;

        public SensorProdutoAplicacaoDatabaseAdapter(ProdutoAplicacaoSensorProdutoAplicacaoDatabaseAdapter produtoAplicacaoAdapter,
            EventoSensorSensorProdutoAplicacaoDatabaseAdapter eventoSensorAdapter)
        {
            this.produtoAplicacaoAdapter = produtoAplicacaoAdapter;
            this.eventoSensorAdapter = eventoSensorAdapter;
        }

        /// <summary>
        /// name here is unqualified; the event adapter reads its own name under an alias.
        /// </summary>
        public SensorProdutoAplicacao FromDataReader(MappedDbDataReader reader) =>
            new SensorProdutoAplicacao(this.produtoAplicacaoAdapter.FromDataReader(reader), this.eventoSensorAdapter.FromDataReader(reader),
                reader.GetString("name"), reader.GetInt32("sensor_number"));

        /// <summary>
        /// Lazy iterator: parameters are produced only as the caller enumerates; identity (12, 5)
        /// yields idproductapplication = 12, then idsensorevent = 5.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeSensorProdutoAplicacao value)
        {
            const string table = "application_product_sensor";

            yield return new DbParameterDefinition(table, "idproductapplication", value.ProdutoAplicacao);
            yield return new DbParameterDefinition(table, "idsensorevent", value.EventoSensor);
        }
    }
}
