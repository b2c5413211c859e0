/*
 * Reads the farm part of a block row into a FazendaBloco. It takes idfarm and name from the
 * columns under a table alias derived from farm and sector.
 */
#nullable enable
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Blocos
{
    internal sealed class FazendaBlocoDatabaseAdapter : DatabaseToObjectAdapter<FazendaBloco>
    {
        /// <summary>
        /// Computed once for the type and shared by every read.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("farm", "sector");

        public FazendaBloco FromDataReader(MappedDbDataReader reader)
            => new FazendaBloco(
                reader.GetInt32(TableAlias, "idfarm"),
                reader.GetString(TableAlias, "name"));
    }
}
