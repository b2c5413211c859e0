/*
 * Maps a row to a NomeContratoTatico from its micro-planning id, activity id and name. The columns
 * are read by bare name with no table alias, so the row must expose them unprefixed.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class NomeContratoTaticoDatabaseAdapter : DatabaseToObjectAdapter<NomeContratoTatico>
    {
        public NomeContratoTatico FromDataReader(MappedDbDataReader reader)
        {
            var idMicroplanning = reader.GetInt32("idmicroplanning");
            var idActivity = reader.GetInt32("idactivity");
            var name = reader.GetString("name");
            return new NomeContratoTatico(idMicroplanning, idActivity, name);
        }
    }
}
