/*
 * Builds a name entry for a controller sensor from the unaliased controller id, sensor-event id
 * and name columns of one row.
 */
using System.Diagnostics.CodeAnalysis;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    internal sealed class NomeSensorControladorDatabaseAdapter : DatabaseToObjectAdapter<NomeSensorControlador>
    {
        /// <summary>
        /// The name is read with GetNotNullString, unlike the plain GetString used by the other
        /// controller-sensor adapters.
        /// </summary>
        public NomeSensorControlador FromDataReader(MappedDbDataReader reader) => new NomeSensorControlador(
            reader.GetInt32("idcontroller"),
            reader.GetInt32("idsensorevent"),
            reader.GetNotNullString("name")
        );
    }
}
