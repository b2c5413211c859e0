/*
 * Builds a NomeContratoOperacional from one row of a names query. It reads the service order id,
 * operation id and name by bare column name, with no table qualifier, unlike the full contract
 * adapter.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class NomeContratoOperacionalDatabaseAdapter : DatabaseToObjectAdapter<NomeContratoOperacional>
    {
        public NomeContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            return new NomeContratoOperacional(reader.GetInt32("idorderservice"), reader.GetInt32("idoperation"),
                reader.GetString("name"));
        }
    }
}
