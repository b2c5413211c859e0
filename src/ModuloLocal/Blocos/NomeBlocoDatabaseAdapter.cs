/*
 * Builds a NomeBloco from a row's idsector and name columns, read by bare column name with no
 * table qualifier, and reads name through GetNotNullString.
 */
#nullable enable
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Blocos
{
    internal sealed class NomeBlocoDatabaseAdapter : DatabaseToObjectAdapter<NomeBloco>
    {
        public NomeBloco FromDataReader(MappedDbDataReader reader)
            => new NomeBloco(
                reader.GetInt32("idsector"),
                reader.GetNotNullString("name"));
    }
}
