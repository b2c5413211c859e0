/*
 * Maps a row to an implement's id and name by asking for bare column names, so the result set must
 * carry idimplement and name without a table alias.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Implementos
{
    internal sealed class NomeImplementoDatabaseAdapter : DatabaseToObjectAdapter<NomeImplemento>
    {
        public NomeImplemento FromDataReader(MappedDbDataReader reader)
        {
            return new NomeImplemento(reader.GetInt32("idimplement"), reader.GetNotNullString("name"));
        }
    }
}
