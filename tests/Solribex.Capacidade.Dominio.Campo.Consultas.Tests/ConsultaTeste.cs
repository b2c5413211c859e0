/*
 * Every test class shares one container, one Npgsql data source and one index of table mappings
 * through static fields, so all tests run against one database. Because each test's constructor
 * truncates every public table, the assembly attribute turns off parallel runs. A test seeds rows
 * with Inserir, which fills the NOT NULL columns it was not given, using a per-table cache read
 * from information_schema. Inserir then walks the mapping's Dependencies to add missing parent
 * rows. Requests go through Enviar to the mediator resolved from the container.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloLocal;
using Solribex.Infrastructure.Database.DataMapping;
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
        /// <summary>
        /// When CONSULTAS_DB is unset, this falls back to a local PostgreSQL on port 55432. The
        /// container's DbCommandProvider and the Banco data source are both built from this string.
        /// </summary>
        private static readonly string Conexao = Environment.GetEnvironmentVariable("CONSULTAS_DB")
            ?? "Host=127.0.0.1;Port=55432;Username=postgres;Database=consultas";

        private static readonly Container Container = new GicCampoCapacidadeConsultasContainerBuilder()
            .Build(services => services.AddSingleton(new DbCommandProvider(Conexao)));

        private static readonly NpgsqlDataSource Banco = NpgsqlDataSource.Create(Conexao);

        /// <summary>
        /// Creates one instance of each TableMapping subclass in that assembly and indexes it by
        /// Table. When two mappings share a table, the first that GetTypes returns is kept. A
        /// subclass without a public parameterless constructor makes the type initializer throw.
        /// </summary>
        private static readonly Dictionary<string, TableMapping> Tabelas = typeof(TalhaoTableMapping).Assembly.GetTypes()
            .Where(tipo => tipo.IsSubclassOf(typeof(TableMapping)))
            .Select(tipo => (TableMapping)Activator.CreateInstance(tipo)!)
            .GroupBy(tabela => tabela.Table)
            .ToDictionary(grupo => grupo.Key, grupo => grupo.First());

        /// <summary>
        /// Keeps each table's NOT NULL columns with their data_type, so later inserts into the same
        /// table reuse the first lookup.
        /// </summary>
        private static readonly ConcurrentDictionary<string, (string Nome, string Tipo)[]> ColunasObrigatorias = new();

        protected ConsultaTeste()
        {
            // xUnit builds a new instance per test, so this runs before each one. Naming every
            // table in a single TRUNCATE lets foreign keys among them pass without CASCADE.
            Executar("DO $$ BEGIN EXECUTE (SELECT 'TRUNCATE ' || string_agg(format('%I', tablename), ', ') FROM pg_tables WHERE schemaname = 'public'); END $$");
        }

        protected static Task<T> Enviar<T>(IRequest<T> request) => Container.Resolve<IMediator>().Send(request);

        /// <summary>
        /// Gives null when the container has no service of that type; ConteinerTeste reads null as
        /// a request without a handler.
        /// </summary>
        protected static object? Resolver(Type servico) => Container.GetService(servico);

        /// <summary>
        /// Inserts one row; the properties of <paramref name="linha"/> name the columns. A NOT NULL column left out
        /// gets 1, false, no bytes, or (text) the table's name and identity, as in "sector 1"; each row that the new
        /// one references through its table mapping, and that is missing, is inserted the same way.
        /// </summary>
        protected static void Inserir(string tabela, object linha)
        {
            // Property names go into the SQL quoted, so they must match column names exactly, case
            // included.
            Inserir(tabela, linha.GetType().GetProperties().ToDictionary(coluna => coluna.Name, coluna => coluna.GetValue(linha)));
        }

        private static void Inserir(string tabela, Dictionary<string, object?> valores)
        {
            TableMapping mapeamento = Tabelas[tabela];
            // This is the label used for text defaults. For a table t whose identity is a and b,
            // given a = 2 and no b, it gives "t 2/1", with the missing part shown as 1.
            string rotulo = tabela + " " + string.Join("/", mapeamento.Identity.Select(coluna => valores.GetValueOrDefault(coluna) ?? 1));
            // A column the caller set to null is already in the map, so it stays NULL here rather
            // than taking a default.
            foreach (var (nome, tipo) in Obrigatorias(tabela).Where(coluna => !valores.ContainsKey(coluna.Nome)))
            {
                // Any type not listed, such as character varying, numeric or a date type, gets the
                // label, so a NOT NULL column that is neither text nor listed must be given by the
                // caller. An integer key left out becomes 1, and the loop below may then add
                // parent row 1.
                valores[nome] = tipo switch
                {
                    "integer" => 1,
                    "smallint" => (short)1,
                    "bigint" => 1L,
                    "real" => 1f,
                    "boolean" => false,
                    "bytea" => Array.Empty<byte>(),
                    _ => rotulo,
                };
            }

            // Keys are read once so that column names, $n placeholders and values stay in one
            // order, as in INSERT INTO "app" ("idapp", "name") VALUES ($1, $2).
            var colunas = valores.Keys.ToArray();
            Executar(
                $"INSERT INTO \"{tabela}\" ({string.Join(", ", colunas.Select(coluna => $"\"{coluna}\""))}) VALUES ({string.Join(", ", colunas.Select((_, i) => "$" + (i + 1)))})",
                colunas.Select(coluna => valores[coluna]).ToArray());

            // Parents are added after the child's INSERT, so the schema must not reject a
            // reference to a row that is not there yet.
            foreach (TableMapping pai in mapeamento.Dependencies.Select(dependencia => Tabelas[dependencia]))
            {
                var chave = pai.Identity.ToDictionary(coluna => coluna, coluna => valores.GetValueOrDefault(coluna));
                // A key with any null part is skipped. A missing parent gets only its key, and the
                // recursive call fills its required columns and adds its own parents.
                if (chave.Values.All(valor => valor is not null) && !Existe(pai, chave))
                {
                    Inserir(pai.Table, chave);
                }
            }
        }

        private static bool Existe(TableMapping tabela, Dictionary<string, object?> chave)
        {
            var colunas = chave.Keys.ToArray();
            using var comando = Comando(
                $"SELECT count(*) FROM \"{tabela.Table}\" WHERE {string.Join(" AND ", colunas.Select((coluna, i) => $"\"{coluna}\" = ${i + 1}"))}",
                colunas.Select(coluna => chave[coluna]).ToArray());
            return (long)comando.ExecuteScalar()! > 0;
        }

        private static (string Nome, string Tipo)[] Obrigatorias(string tabela)
        {
            return ColunasObrigatorias.GetOrAdd(tabela, _ =>
            {
                using var comando = Comando(
                    "SELECT column_name, data_type FROM information_schema.columns WHERE table_name = $1 AND is_nullable = 'NO'", tabela);
                using var leitor = comando.ExecuteReader();
                var colunas = new List<(string, string)>();
                while (leitor.Read())
                {
                    colunas.Add((leitor.GetString(0), leitor.GetString(1)));
                }

                return colunas.ToArray();
            });
        }

        private static void Executar(string sql, params object?[] valores)
        {
            using var comando = Comando(sql, valores);
            comando.ExecuteNonQuery();
        }

        /// <summary>
        /// Parameters are positional, in array order, matching $1, $2 and so on. A null value is
        /// sent as DBNull.Value, the ADO.NET form of SQL NULL. The caller disposes the command.
        /// </summary>
        private static NpgsqlCommand Comando(string sql, params object?[] valores)
        {
            var comando = Banco.CreateCommand(sql);
            foreach (object? valor in valores)
            {
                comando.Parameters.Add(new NpgsqlParameter { Value = valor ?? DBNull.Value });
            }

            return comando;
        }
    }
}
