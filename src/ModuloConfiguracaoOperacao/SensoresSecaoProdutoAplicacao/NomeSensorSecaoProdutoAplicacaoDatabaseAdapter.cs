/*
 * Maps one row of a name listing to a sensor section name. It reads the section id, the
 * sensor-event id and the name by plain column name, with no table alias, unlike the adapters that
 * read joined rows.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class NomeSensorSecaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<NomeSensorSecaoProdutoAplicacao>
    {
        public NomeSensorSecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            return new NomeSensorSecaoProdutoAplicacao
            (
                reader.GetInt32("idproductapplicationsection"),
                reader.GetInt32("idsensorevent"),
                reader.GetNotNullString("name")
            );
        }
    }
}
