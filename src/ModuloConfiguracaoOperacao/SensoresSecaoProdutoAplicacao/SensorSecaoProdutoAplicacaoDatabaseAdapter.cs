/*
 * Converts between SensorSecaoProdutoAplicacao and the database in both directions, mirroring the
 * product application sensor adapter at section level. Reading delegates the section and sensor
 * event parts to their adapters over the same reader and adds name and sensor_number; writing
 * turns an IdentidadeSensorSecaoProdutoAplicacao into key parameters of
 * application_product_section_sensor.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class SensorSecaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<SensorSecaoProdutoAplicacao>,
        ObjectToDatabaseAdapter<IdentidadeSensorSecaoProdutoAplicacao>
    {
        private readonly EventoSensorSensorSecaoProdutoAplicacaoDatabaseAdapter eventoSensorAdapter;
        private readonly SecaoProdutoAplicacaoSensorSecaoProdutoAplicacaoDatabaseAdapter secaoProdutoAplicacaoAdapter;

        public SensorSecaoProdutoAplicacaoDatabaseAdapter(SecaoProdutoAplicacaoSensorSecaoProdutoAplicacaoDatabaseAdapter secaoProdutoAplicacaoAdapter,
            EventoSensorSensorSecaoProdutoAplicacaoDatabaseAdapter eventoSensorAdapter)
        {
            this.secaoProdutoAplicacaoAdapter = secaoProdutoAplicacaoAdapter;
            this.eventoSensorAdapter = eventoSensorAdapter;
        }

        /// <summary>
        /// Both nested adapters read the current row; name and sensor_number are read unqualified.
        /// </summary>
        public SensorSecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader) =>
            new SensorSecaoProdutoAplicacao(this.secaoProdutoAplicacaoAdapter.FromDataReader(reader),
                this.eventoSensorAdapter.FromDataReader(reader), reader.GetString("name"), reader.GetInt32("sensor_number"));

        /// <summary>
        /// Lazy iterator; an identity with section 4 and event 9 yields idproductapplicationsection
        /// = 4, then idsensorevent = 9, both tagged with the table name.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeSensorSecaoProdutoAplicacao value)
        {
            const string table = "application_product_section_sensor";

            yield return new DbParameterDefinition(table, "idproductapplicationsection", value.SecaoProdutoAplicacao);
            yield return new DbParameterDefinition(table, "idsensorevent", value.EventoSensor);
        }
    }
}
