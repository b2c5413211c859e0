using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    /// <summary>
    /// Classe padrão do banco dados que converte os resultados das leituras no banco de dados
    /// O Adaptador de nome converte os resultados do DB em um objeto nome
    /// </summary>
    internal sealed class NomeControladorDatabaseAdapter : DatabaseToObjectAdapter<NomeControlador>
    {
        /// <summary>
        /// Usado apenas nas leituras do banco de dados
        /// Converte o retorno dessas leituras em um objeto nome para ser usado no resto do código
        /// </summary>
        /// <param name="reader"> O leitor de resultados do banco de dados </param>
        /// <returns>Retorna um objeto nome a partir dos parâmetros da consulta feita no banco de dados</returns>
        public NomeControlador FromDataReader(MappedDbDataReader reader)
        {
            return new NomeControlador(reader.GetInt32("idcontroller"), reader.GetNotNullString("name"));
        }
    }
}
