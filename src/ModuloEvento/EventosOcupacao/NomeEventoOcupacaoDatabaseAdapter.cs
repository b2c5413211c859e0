/*
 * Builds a NomeEventoOcupacao from the current row's idocupationevent and name columns. Both are
 * read by unqualified column name, unlike the table-qualified reads in the full adapter.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosOcupacao
{
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados;
    using Solribex.Infrastructure.Database.DataTransfer;

    internal sealed class NomeEventoOcupacaoDatabaseAdapter : DatabaseToObjectAdapter<NomeEventoOcupacao>
    {
        public NomeEventoOcupacao FromDataReader(MappedDbDataReader reader)
        {
            return new NomeEventoOcupacao(
                reader.GetInt32("idocupationevent"),
                reader.GetNotNullString("name"));
        }
    }
}
