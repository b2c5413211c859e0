/*
 * Builds a NomeEventoManutencao, holding only an id and a name, from the current reader row.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao.Dados;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosManutencao
{
    internal sealed class NomeEventoManutencaoDatabaseAdapter : DatabaseToObjectAdapter<NomeEventoManutencao>
    {
        public NomeEventoManutencao FromDataReader(MappedDbDataReader reader)
        {
            return new NomeEventoManutencao(
                reader.GetInt32("idmaintenanceevent"),
                reader.GetNotNullString("name"));
        }
    }
}
