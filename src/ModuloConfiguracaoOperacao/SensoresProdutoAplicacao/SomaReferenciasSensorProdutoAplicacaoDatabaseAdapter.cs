/*
 * Maps a row to a SomaReferenciasSensorProdutoAplicacao from the plain idproductapplication and
 * idsensorevent columns.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class SomaReferenciasSensorProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasSensorProdutoAplicacao>
    {
        /// <summary>
        /// No table alias is used, so the row must expose both columns under exactly these names.
        /// </summary>
        public SomaReferenciasSensorProdutoAplicacao FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasSensorProdutoAplicacao(reader.GetInt32("idproductapplication"), reader.GetInt32("idsensorevent"));
    }
}
