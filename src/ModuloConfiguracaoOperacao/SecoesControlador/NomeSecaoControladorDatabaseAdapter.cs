/*
 * Maps a reader row to a NomeSecaoControlador that holds the idcontrollersection and name columns.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class NomeSecaoControladorDatabaseAdapter : DatabaseToObjectAdapter<NomeSecaoControlador>
    {
        public NomeSecaoControlador FromDataReader(MappedDbDataReader reader)
        {
            // name is read with GetNotNullString here, while the full section adapter uses
            // GetString.
            return new NomeSecaoControlador(reader.GetInt32("idcontrollersection"), reader.GetNotNullString("name"));
        }
    }
}
