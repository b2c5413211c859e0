using System;
using System.Linq;
using System.Threading.Tasks;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.DependencyInversion;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests
{
    /// <summary>
    /// Joins the library as a host does: the container from GicCampoCapacidadeConsultasContainerBuilder, connected to
    /// the database that CONSULTAS_DB names (made from the schema), and requests sent through MediatR.
    /// Each test starts from empty tables and seeds its own rows.
    /// </summary>
    public abstract class ConsultaTeste
    {
        private static readonly string Conexao = Environment.GetEnvironmentVariable("CONSULTAS_DB")
            ?? "Host=127.0.0.1;Port=55432;Username=postgres;Database=consultas";

        private static readonly Container Container = new GicCampoCapacidadeConsultasContainerBuilder()
            .Build(services => services.AddSingleton(new DbCommandProvider(Conexao)));

        private static readonly NpgsqlDataSource Banco = NpgsqlDataSource.Create(Conexao);

        protected ConsultaTeste()
        {
            using var comando = Banco.CreateCommand(
                "DO $$ BEGIN EXECUTE (SELECT 'TRUNCATE ' || string_agg(format('%I', tablename), ', ') FROM pg_tables WHERE schemaname = 'public'); END $$");
            comando.ExecuteNonQuery();
        }

        protected static Task<T> Enviar<T>(IRequest<T> request) => Container.Resolve<IMediator>().Send(request);

        protected static object? Resolver(Type servico) => Container.GetService(servico);

        /// <summary>Inserts one row; the properties of <paramref name="linha"/> name the columns.</summary>
        protected static void Inserir(string tabela, object linha)
        {
            var colunas = linha.GetType().GetProperties();
            using var comando = Banco.CreateCommand(
                $"INSERT INTO \"{tabela}\" ({string.Join(", ", colunas.Select(c => $"\"{c.Name}\""))}) " +
                $"VALUES ({string.Join(", ", colunas.Select((c, i) => "$" + (i + 1)))})");
            foreach (var coluna in colunas)
            {
                comando.Parameters.Add(new NpgsqlParameter { Value = coluna.GetValue(linha) ?? DBNull.Value });
            }

            comando.ExecuteNonQuery();
        }
    }
}
