/*
 * Reads the optional work-front part of a device row. A null idworkfront means the device has no
 * work front, and the method returns null. Otherwise it requires a name and builds a
 * FrenteTrabalhoDispositivo.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class FrenteTrabalhoDispositivoDatabaseAdapter
        : DatabaseToObjectAdapter<FrenteTrabalhoDispositivo?>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("workfront", "device");

        public FrenteTrabalhoDispositivo? FromDataReader(MappedDbDataReader reader)
        {
            int? id = reader.GetNullableInt32(TableAlias, "idworkfront");

            // Returning early here avoids reading a name for a row that has no work front.
            if (id is null) return null;

            string? nome = reader.GetString(TableAlias, "name");

            // Once an id is present, the name is asserted to be non-null before it goes into the
            // constructor.
            Assumes.NotNull(nome);

            return new FrenteTrabalhoDispositivo(id.Value, nome);
        }
    }
}
