/*
 * Reads the activity-type part of a strategic contract row. The id and name are taken under the
 * alias for the activitytype table joined from strategiccontract.
 * ContratoEstrategicoDatabaseAdapter calls it on the same reader row it reads the contract from.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosEstrategicos
{
    internal sealed class TipoAtividadeContratoEstrategicoDatabaseAdapter : DatabaseToObjectAdapter<TipoAtividadeContratoEstrategico>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("activitytype", "strategiccontract");

        public TipoAtividadeContratoEstrategico FromDataReader(MappedDbDataReader reader)
        {
            return new TipoAtividadeContratoEstrategico
            (
                reader.GetInt32(TableAlias, "idactivitytype"),
                reader.GetString(TableAlias, "name")
            );
        }
    }
}
