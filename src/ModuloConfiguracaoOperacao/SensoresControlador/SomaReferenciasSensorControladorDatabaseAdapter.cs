/*
 * Reads a controller-sensor reference-sum result from a row that holds the controller id and the
 * sensor-event id.
 */
using System.Diagnostics.CodeAnalysis;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    internal sealed class SomaReferenciasSensorControladorDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasSensorControlador>
    {
        /// <summary>
        /// Both ids come from unaliased columns and are passed in the same order as in the handler
        /// that builds this result from a request.
        /// </summary>
        public SomaReferenciasSensorControlador FromDataReader(MappedDbDataReader reader) => new SomaReferenciasSensorControlador(reader.GetInt32("idcontroller"), reader.GetInt32("idsensorevent"));
    }
}
