/*
 * Turns the current reader row into a SomaReferenciasEventoGasto that carries only the
 * idexpenseevent value.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosGasto
{
    internal sealed class SomaReferenciasEventoGastoDatabaseAdapter :
        DatabaseToObjectAdapter<SomaReferenciasEventoGasto>
    {
        public SomaReferenciasEventoGasto FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasEventoGasto(
                reader.GetInt32("idexpenseevent"));
        }
    }
}
