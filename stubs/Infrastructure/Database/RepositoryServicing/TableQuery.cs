// Stand-in for the company framework: builds a SELECT over a table mapping, with its joins, conditions and paging,
// and runs it on PostgreSQL with every value passed as a parameter.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataMapping;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    internal sealed class TableQuery
    {
        private const string RootAlias = "t0";

        public TableQuery(TableMapping root, IEnumerable<string> rootColumns)
        {
            this.root = root;
            sqlAliases[root.Table] = RootAlias;
            from.Append($"FROM {Quote(root.Table)} AS {RootAlias}");
            foreach (string column in rootColumns)
            {
                Select(root.Table, RootAlias, column);
            }
        }

        /// <summary>Left joins, transitively, every table that the root references, each under its alias.</summary>
        public TableQuery JoinDependencies(JoinedModelTableMappingProvider provider)
        {
            var pending = new Queue<(TableMapping Table, string SqlAlias)>();
            pending.Enqueue((root, RootAlias));
            while (pending.TryDequeue(out var referencing))
            {
                foreach (string table in referencing.Table.Dependencies)
                {
                    string alias = TableAliasing.GetTableAlias(table, referencing.Table.Table);
                    TableMapping? dependency = provider.FindDependency(table);
                    if (dependency is null || sqlAliases.ContainsKey(alias))
                    {
                        continue;
                    }

                    string sqlAlias = "t" + sqlAliases.Count;
                    sqlAliases[alias] = sqlAlias;
                    string on = string.Join(" AND ", dependency.Identity.Select(column => $"{sqlAlias}.{Quote(column)} = {referencing.SqlAlias}.{Quote(column)}"));
                    from.Append($" LEFT JOIN {Quote(table)} AS {sqlAlias} ON {on}");
                    foreach (string column in provider.DependencyColumns(dependency))
                    {
                        Select(alias, sqlAlias, column);
                    }

                    pending.Enqueue((dependency, sqlAlias));
                }
            }

            return this;
        }

        /// <summary>Adds, for each table that references the root, the number of its rows that reference it as count_&lt;table&gt;.</summary>
        public TableQuery CountDependents()
        {
            foreach (string dependent in root.Dependents)
            {
                string on = string.Join(" AND ", root.Identity.Select(column => $"d.{Quote(column)} = {RootAlias}.{Quote(column)}"));
                ordinals[(string.Empty, "count_" + dependent)] = columns.Count;
                columns.Add($"(SELECT COUNT(*) FROM {Quote(dependent)} AS d WHERE {on})");
            }

            return this;
        }

        /// <summary>Keeps the rows whose columns hold the given values; a parameter names the root table, a joined alias, or
        /// (for a parent's identity) another table whose identity column the root holds under the same name.</summary>
        public TableQuery Where(IEnumerable<DbParameterDefinition> parameters)
        {
            foreach (DbParameterDefinition parameter in parameters)
            {
                string sqlAlias = parameter.Table is not null && sqlAliases.TryGetValue(parameter.Table, out string? joined) ? joined : RootAlias;
                Where(sqlAlias, parameter.Name, parameter.Value);
            }

            return this;
        }

        public TableQuery Where(MatchCriteria criteria)
        {
            Where(RootAlias, criteria.Column, criteria.Value);
            return this;
        }

        public async Task<List<T>> Read<T>(
            DbCommandProvider database, Func<MappedDbDataReader, T> map, PageRequest? page, CancellationToken cancellationToken)
        {
            var sql = new StringBuilder($"SELECT {string.Join(", ", columns)} {from}");
            if (conditions.Count > 0)
            {
                sql.Append(" WHERE ").Append(string.Join(" AND ", conditions));
            }

            sql.Append(" ORDER BY ").Append(string.Join(", ", root.Identity.Select(column => $"{RootAlias}.{Quote(column)}")));
            var parameters = new List<NpgsqlParameter>(this.parameters);
            if (page is not null)
            {
                sql.Append(" LIMIT @limit OFFSET @offset");
                parameters.Add(new NpgsqlParameter("limit", page.PageSize));
                parameters.Add(new NpgsqlParameter("offset", (page.PageNumber - 1) * page.PageSize));
            }

            await using NpgsqlCommand command = database.DataSource.CreateCommand(sql.ToString());
            command.Parameters.AddRange(parameters.ToArray());
            await using NpgsqlDataReader reader = await command.ExecuteReaderAsync(cancellationToken).ConfigureAwait(false);
            var mapped = new MappedDbDataReader(reader, ordinals);
            var rows = new List<T>();
            while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
            {
                rows.Add(map(mapped));
            }

            return rows;
        }

        public static async Task<long> CountAll(DbCommandProvider database, TableMapping table, CancellationToken cancellationToken)
        {
            await using NpgsqlCommand command = database.DataSource.CreateCommand($"SELECT COUNT(*) FROM {Quote(table.Table)}");
            return (long)(await command.ExecuteScalarAsync(cancellationToken).ConfigureAwait(false))!;
        }

        private void Select(string qualifier, string sqlAlias, string column)
        {
            ordinals[(qualifier, column)] = columns.Count;
            if (sqlAlias == RootAlias)
            {
                ordinals[(string.Empty, column)] = columns.Count;
            }

            columns.Add($"{sqlAlias}.{Quote(column)}");
        }

        private void Where(string sqlAlias, string column, object? value)
        {
            string name = "p" + parameters.Count;
            conditions.Add($"{sqlAlias}.{Quote(column)} = @{name}");
            parameters.Add(new NpgsqlParameter(name, value ?? DBNull.Value));
        }

        private static string Quote(string identifier) => "\"" + identifier.Replace("\"", "\"\"") + "\"";

        private readonly TableMapping root;
        private readonly Dictionary<string, string> sqlAliases = new Dictionary<string, string>();
        private readonly StringBuilder from = new StringBuilder();
        private readonly List<string> columns = new List<string>();
        private readonly Dictionary<(string, string), int> ordinals = new Dictionary<(string, string), int>();
        private readonly List<string> conditions = new List<string>();
        private readonly List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
    }
}
