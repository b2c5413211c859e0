/*
 * Builds the EmpresaVeiculo part of a vehicle row from id and name columns read under an alias
 * made from the company and vehicle table names.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class EmpresaVeiculoDatabaseAdapter : DatabaseToObjectAdapter<EmpresaVeiculo>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("company", "vehicle");

        public EmpresaVeiculo FromDataReader(MappedDbDataReader reader)
        {
            // idcompany is read as a plain Int32 with no null check, unlike the work-front
            // adapter.
            return new EmpresaVeiculo(
                reader.GetInt32(TableAlias, "idcompany"),
                reader.GetNotNullString(TableAlias, "name"));
        }
    }
}
