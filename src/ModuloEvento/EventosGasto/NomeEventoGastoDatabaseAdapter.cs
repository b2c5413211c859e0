/*
 * Builds a NomeEventoGasto, holding only an id and a name, from the current reader row.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosGasto
{
    internal sealed class NomeEventoGastoDatabaseAdapter : DatabaseToObjectAdapter<NomeEventoGasto>
    {
        public NomeEventoGasto FromDataReader(MappedDbDataReader reader)
        {
            return new NomeEventoGasto(
                reader.GetInt32("idexpenseevent"),
                reader.GetNotNullString("name"));
        }
    }
}
