/*
 * Reads the company part of a joined shift row into an EmpresaTurno. It is used by
 * TurnoDatabaseAdapter on the same row.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Turnos
{
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados;
    using Solribex.Infrastructure.Database.DataTransfer;
    using Solribex.Infrastructure.Database.Sql;

    internal sealed class EmpresaTurnoDatabaseAdapter : DatabaseToObjectAdapter<EmpresaTurno>
    {
        /// <summary>
        /// Computed once for the type. The company columns are read under this alias, so the row
        /// must carry them under the alias TableAliasing gives for company joined to workshift.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("company", "workshift");

        public EmpresaTurno FromDataReader(MappedDbDataReader reader)
        {
            return new EmpresaTurno(
                reader.GetInt32(TableAlias, "idcompany"),
                reader.GetString(TableAlias, "name"));
        }
    }
}
