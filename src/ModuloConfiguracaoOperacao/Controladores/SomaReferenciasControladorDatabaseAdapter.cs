/*
 * Turns one result row into a SomaReferenciasControlador holding a controller id, a product
 * application section id and two 64-bit counts.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    internal sealed class SomaReferenciasControladorDatabaseAdapter :
        DatabaseToObjectAdapter<SomaReferenciasControlador>
    {
        public SomaReferenciasControlador FromDataReader(MappedDbDataReader reader)
        {
            // Columns are read by bare name with no table alias, so the query must return exactly
            // these column names; the two counts are read as 64-bit values.
            return new SomaReferenciasControlador(
                reader.GetInt32("idcontroller"),
                reader.GetInt32("idproductapplicationsection"),
                reader.GetInt64("count_controller_section"),
                reader.GetInt64("count_controller_sensor"));
        }
    }
}
