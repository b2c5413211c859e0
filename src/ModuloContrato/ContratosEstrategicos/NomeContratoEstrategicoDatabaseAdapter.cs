/*
 * Maps one row of a strategic contract name listing to a name object. It holds the planning id,
 * the activity-type id and the name, each read by plain column name without a table alias.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosEstrategicos
{
    internal sealed class NomeContratoEstrategicoDatabaseAdapter : DatabaseToObjectAdapter<NomeContratoEstrategico>
    {
        public NomeContratoEstrategico FromDataReader(MappedDbDataReader reader)
        {
            return new NomeContratoEstrategico
            (
                reader.GetInt32("idplanning"),
                reader.GetInt32("idactivitytype"),
                reader.GetString("name")
            );
        }
    }
}
