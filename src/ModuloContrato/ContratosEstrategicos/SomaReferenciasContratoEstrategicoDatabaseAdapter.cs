/*
 * Maps a reference-sum row to an object holding just the two ids of a strategic contract: the
 * planning id and the activity-type id. Both are read by plain column name, and no other columns
 * are read.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosEstrategicos
{
    internal sealed class SomaReferenciasContratoEstrategicoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasContratoEstrategico>
    {
        public SomaReferenciasContratoEstrategico FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasContratoEstrategico
            (
                reader.GetInt32("idplanning"),
                reader.GetInt32("idactivitytype")
            );
        }
    }
}
