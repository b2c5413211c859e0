/*
 * Builds the optional FrenteTrabalhoVeiculo part of a vehicle row. It reads idworkfront and name
 * under an alias made from the workfront and vehicle table names.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class FrenteTrabalhoVeiculoDatabaseAdapter : DatabaseToObjectAdapter<FrenteTrabalhoVeiculo>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("workfront", "vehicle");

        public FrenteTrabalhoVeiculo? FromDataReader(MappedDbDataReader reader)
        {
            var idWorkFront = reader.GetNullableInt32(TableAlias, "idworkfront");
            // A null id returns null, and VeiculoDatabaseAdapter passes that null into Veiculo as
            // its work front.
            if (idWorkFront == null)
            {
                return null;
            }

            var name = reader.GetString(TableAlias, "name");
            // name is read as a possibly null string, and it is asserted non-null only once the id
            // is known to be present.
            Assumes.NotNull(name);

            return new FrenteTrabalhoVeiculo(
                idWorkFront.Value,
                name);
        }
    }
}
