// Stand-in for the company framework: the name under which a query joins a table that another one references.
namespace Solribex.Infrastructure.Database.Sql
{
    public static class TableAliasing
    {
        /// <param name="table">The referenced (joined) table.</param>
        /// <param name="joinedFromTable">The table that references it.</param>
        public static string GetTableAlias(string table, string joinedFromTable) => table + "__" + joinedFromTable;
    }
}
