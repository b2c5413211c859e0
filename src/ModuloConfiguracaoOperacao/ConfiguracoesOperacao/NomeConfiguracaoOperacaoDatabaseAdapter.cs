/*
 * Reads the id and name of an operation configuration from one row into the name projection.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class NomeConfiguracaoOperacaoDatabaseAdapter :
        DatabaseToObjectAdapter<NomeConfiguracaoOperacao>
    {
        /// <summary>
        /// Unlike the full adapter, the name is read with the not-null getter, and neither column
        /// is qualified with a table name.
        /// </summary>
        public NomeConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new NomeConfiguracaoOperacao(
                reader.GetInt32("idoperationconfiguration"),
                reader.GetNotNullString("name"));
        }
    }
}
