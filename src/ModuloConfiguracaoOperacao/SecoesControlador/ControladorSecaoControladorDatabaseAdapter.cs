/*
 * Reads a ControladorSecaoControlador from one reader row. It combines the value read by the
 * injected section adapter with the controller id, which is read under the
 * controller/controller_section table alias.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class ControladorSecaoControladorDatabaseAdapter : DatabaseToObjectAdapter<ControladorSecaoControlador>
    {
        /// <summary>
        /// Computed once for the type. idcontroller is read under this alias instead of by its bare
        /// column name.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("controller", "controller_section");

        private readonly SecaoProdutoAplicacaoControladorDatabaseAdapter secaoProdutoAplicacaoAdapter;

        public ControladorSecaoControladorDatabaseAdapter(SecaoProdutoAplicacaoControladorDatabaseAdapter secaoProdutoAplicacaoAdapter)
        {
            this.secaoProdutoAplicacaoAdapter = secaoProdutoAplicacaoAdapter;
        }

        public ControladorSecaoControlador FromDataReader(MappedDbDataReader reader)
        {
            // C# evaluates arguments left to right, so the section adapter reads the current row
            // before the id is read; both reads use the same row.
            return new ControladorSecaoControlador(secaoProdutoAplicacaoAdapter.FromDataReader(reader), reader.GetInt32(TableAlias, "idcontroller"));
        }
    }
}
