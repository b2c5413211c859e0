/*
 * Builds the FrotaVeiculo part of a vehicle row from idfleet and name, read under an alias made
 * from the fleet and vehicle table names.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class FrotaVeiculoDatabaseAdapter : DatabaseToObjectAdapter<FrotaVeiculo>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("fleet", "vehicle");

        public FrotaVeiculo FromDataReader(MappedDbDataReader reader)
        {
            // Both columns are read as required values, with no null check, unlike the work-front
            // adapter.
            return new FrotaVeiculo(
                reader.GetInt32(TableAlias, "idfleet"),
                reader.GetNotNullString(TableAlias, "name"));
        }
    }
}
