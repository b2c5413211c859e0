/*
 * Reads one activity type id and name from bare column names. It uses GetNotNullString for the
 * name, where the other adapters here use GetString.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class NomeTipoAtividadeDatabaseAdapter : DatabaseToObjectAdapter<NomeTipoAtividade>
    {
        public NomeTipoAtividade FromDataReader(MappedDbDataReader reader) =>
            new NomeTipoAtividade(
                reader.GetInt32("idactivitytype"),
                reader.GetNotNullString("name"));
    }
}
