/*
 * Reads the maintenance event type's id and name from a row in which maintenanceeventtype is
 * joined to maintenanceevent.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao.Dados;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosManutencao
{
    public sealed class TipoEventoManutencaoEventoManutencaoDatabaseAdapter :
        DatabaseToObjectAdapter<TipoEventoManutencaoEventoManutencao>
    {
        /// <summary>
        /// The alias is derived from the pair of table names, computed once when the type is first
        /// used, and shared by every read.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("maintenanceeventtype", "maintenanceevent");

        public TipoEventoManutencaoEventoManutencao FromDataReader(MappedDbDataReader reader)
        {
            return new TipoEventoManutencaoEventoManutencao(
                reader.GetInt32(TableAlias, "idmaintenanceeventtype"),
                reader.GetString(TableAlias, "name"));
        }
    }
}
