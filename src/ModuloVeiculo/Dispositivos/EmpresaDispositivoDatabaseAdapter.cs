/*
 * Reads the company part of a device row into an EmpresaDispositivo. The id and a required name
 * are read under the "company"/"device" alias.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class EmpresaDispositivoDatabaseAdapter
        : DatabaseToObjectAdapter<EmpresaDispositivo>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("company", "device");

        public EmpresaDispositivo FromDataReader(MappedDbDataReader reader)
        {
            // GetNotNullString is used for the name, so a missing company name is not passed
            // through as null.
            return new EmpresaDispositivo(reader.GetInt32(TableAlias, "idcompany"), reader.GetNotNullString(TableAlias, "name"));
        }
    }
}
