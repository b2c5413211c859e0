/*
 * Builds a SomaReferenciasContratoTatico from a row's micro-planning and activity ids, read by
 * bare column name without a table alias. No other column of the row is read.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class SomaReferenciasContratoTaticoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasContratoTatico>
    {
        public SomaReferenciasContratoTatico FromDataReader(MappedDbDataReader reader)
        {
            var microPlanejamento = reader.GetInt32("idmicroplanning");
            var atividade = reader.GetInt32("idactivity");
            return new SomaReferenciasContratoTatico(microPlanejamento, atividade);
        }
    }
}
