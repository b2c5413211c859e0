/*
 * Maps the controller part of a controller-sensor row. A nested adapter reads the
 * product-application section from the same row, and the controller id is read from the controller
 * table's aliased columns.
 */
using System.Diagnostics.CodeAnalysis;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    internal sealed class ControladorSensorControladorDatabaseAdapter : DatabaseToObjectAdapter<ControladorSensorControlador>
    {
        /// <summary>
        /// Alias of the controller table as joined under controller_sensor; the id is read through
        /// it so it comes from the joined controller columns.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("controller", "controller_sensor");

        private readonly SecaoProdutoAplicacaoControladorDatabaseAdapter secaoProdutoAplicacaoAdapter;

        public ControladorSensorControladorDatabaseAdapter(SecaoProdutoAplicacaoControladorDatabaseAdapter secaoProdutoAplicacaoAdapter)
        {
            this.secaoProdutoAplicacaoAdapter = secaoProdutoAplicacaoAdapter;
        }

        /// <summary>
        /// Both reads use the current reader row, so that row must hold the section columns and the
        /// aliased idcontroller.
        /// </summary>
        public ControladorSensorControlador FromDataReader(MappedDbDataReader reader) => new ControladorSensorControlador(
            secaoProdutoAplicacaoAdapter.FromDataReader(reader),
            reader.GetInt32(TableAlias, "idcontroller")
            );
    }
}
