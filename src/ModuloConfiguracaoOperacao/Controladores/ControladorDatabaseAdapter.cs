using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    /// <summary>
    /// Faz o mapeamento dos resultados do banco de dados em objetos para a camadas superiores do sistema
    /// </summary>
    internal sealed class ControladorDatabaseAdapter
        : DatabaseToObjectAdapter<Controlador>, ObjectToDatabaseAdapter<IdentidadeControlador>
    {
        private readonly SecaoProdutoAplicacaoControladorDatabaseAdapter secaoProdutoAplicacaoAdapter;
        public ControladorDatabaseAdapter(SecaoProdutoAplicacaoControladorDatabaseAdapter secaoProdutoAplicacaoAdapter)
        {
            this.secaoProdutoAplicacaoAdapter = secaoProdutoAplicacaoAdapter;
        }
        /// <summary>
        /// Faz o mapeamento de subobjetos (objetos dentro de objetos), pois o banco de dados é relacional
        /// </summary>
        /// <param name="reader">Leitor interno da busca no banco de dados para gerar os objetos </param>
        /// <returns>O próprio objeto controlador mapeado</returns>
        public Controlador FromDataReader(MappedDbDataReader reader)
        {
            return new Controlador(
                reader.GetInt32("idcontroller"),
                secaoProdutoAplicacaoAdapter.FromDataReader(reader),
                reader.GetString("name"),
                reader.GetInt16("controlling_number"));
        }
        /// <summary>
        /// Transforma os parâmetros do Objeto .NET em um formato que permita a manipulação no banco de dados com comandos SQL.
        /// </summary>
        /// <param name="value">É o parâmetro de entrada do Objeto .NET</param>
        /// <returns>Retorna o ID do objeto controlador para adicionar em outros subobjetos</returns>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeControlador value)
        {
            yield return new DbParameterDefinition("controller", "idcontroller", value.Valor);
        }
    }
}
