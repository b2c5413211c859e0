/*
 * Maps a row to a SomaReferenciasSensorSecaoProdutoAplicacao from the plain
 * idproductapplicationsection and idsensorevent columns.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class SomaReferenciasSensorSecaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasSensorSecaoProdutoAplicacao>
    {
        /// <summary>
        /// Unlike the section sensor adapter, this reads no sensor name or number, only the two key
        /// columns.
        /// </summary>
        public SomaReferenciasSensorSecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasSensorSecaoProdutoAplicacao(reader.GetInt32("idproductapplicationsection"), reader.GetInt32("idsensorevent"));
    }
}
