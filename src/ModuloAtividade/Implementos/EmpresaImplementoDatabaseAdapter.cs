/*
 * Maps the company that owns an implement out of one joined row, reading the company's id and name
 * under the company alias.
 */
using System.Text;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Implementos
{
    internal sealed class EmpresaImplementoDatabaseAdapter : DatabaseToObjectAdapter<EmpresaImplemento>
    {
        /// <summary>
        /// Computed once per type; it keeps the company's name column apart from implement.name in
        /// the same row.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("company", "implement");

        public EmpresaImplemento FromDataReader(MappedDbDataReader reader)
        {
            return new EmpresaImplemento(reader.GetInt32(TableAlias, "idcompany"), reader.GetString(TableAlias, "name"));
        }
    }
}
