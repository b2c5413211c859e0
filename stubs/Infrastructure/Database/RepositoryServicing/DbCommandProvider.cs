// Stand-in for the company framework: the database that the queries run on. The host hands it to the container.
using Npgsql;

namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    public sealed class DbCommandProvider
    {
        /// <param name="connectionString">An Npgsql connection string.</param>
        public DbCommandProvider(string connectionString)
        {
            DataSource = NpgsqlDataSource.Create(connectionString);
        }

        internal NpgsqlDataSource DataSource { get; }
    }
}
