/*
 * Maps a names-query row to a NomeSensorProdutoAplicacao holding both ids and the name.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class NomeSensorProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<NomeSensorProdutoAplicacao>
    {
        /// <summary>
        /// Columns are read without a table alias, so the row must expose them under these plain
        /// names.
        /// </summary>
        public NomeSensorProdutoAplicacao FromDataReader(MappedDbDataReader reader) =>
            new NomeSensorProdutoAplicacao(reader.GetInt32("idproductapplication"), reader.GetInt32("idsensorevent"),
                reader.GetNotNullString("name"));
    }
}
