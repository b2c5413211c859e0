// Stand-in for the company framework: reads the current row of a query by table (or join alias) and column.
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Solribex.Infrastructure.Database.DataTransfer
{
    public sealed class MappedDbDataReader
    {
        /// <param name="ordinals">The position of each (table or alias, column) in the row; the queried table's
        /// and computed columns are also found under an empty qualifier.</param>
        internal MappedDbDataReader(DbDataReader reader, IReadOnlyDictionary<(string, string), int> ordinals)
        {
            this.reader = reader;
            this.ordinals = ordinals;
        }

        public int GetInt32(string column) => GetInt32(string.Empty, column);

        public int GetInt32(string table, string column) => reader.GetInt32(Ordinal(table, column));

        public int? GetNullableInt32(string table, string column) => GetNullable(table, column, reader.GetInt32);

        public long GetInt64(string column) => reader.GetInt64(Ordinal(string.Empty, column));

        public long? GetNullableInt64(string table, string column) => GetNullable(table, column, reader.GetInt64);

        public short GetInt16(string column) => reader.GetInt16(Ordinal(string.Empty, column));

        public short? GetNullableInt16(string table, string column) => GetNullable(table, column, reader.GetInt16);

        public float GetFloat(string column) => GetFloat(string.Empty, column);

        public float GetFloat(string table, string column) => reader.GetFloat(Ordinal(table, column));

        public float? GetNullableFloat(string table, string column) => GetNullable(table, column, reader.GetFloat);

        public bool GetBoolean(string table, string column) => reader.GetBoolean(Ordinal(table, column));

        public string? GetString(string column) => GetString(string.Empty, column);

        public string? GetString(string table, string column)
        {
            int ordinal = Ordinal(table, column);
            return reader.IsDBNull(ordinal) ? null : reader.GetString(ordinal);
        }

        public string GetNotNullString(string column) => GetNotNullString(string.Empty, column);

        public string GetNotNullString(string table, string column)
        {
            return GetString(table, column) ?? throw new InvalidOperationException($"{table}.{column} is null.");
        }

        public T GetValue<T>(string table, string column)
        {
            int ordinal = Ordinal(table, column);
            return reader.IsDBNull(ordinal) ? default! : (T)reader.GetValue(ordinal);
        }

        public DateTime GetDateTimeFromUnixTime(string table, string column)
        {
            return reader.GetInt64(Ordinal(table, column)).FromUnixTimeMilliseconds();
        }

        private T? GetNullable<T>(string table, string column, Func<int, T> read) where T : struct
        {
            int ordinal = Ordinal(table, column);
            return reader.IsDBNull(ordinal) ? null : read(ordinal);
        }

        private int Ordinal(string table, string column)
        {
            return ordinals.TryGetValue((table, column), out int ordinal)
                ? ordinal
                : throw new InvalidOperationException($"The query has no column {(table.Length == 0 ? column : table + "." + column)}.");
        }

        private readonly DbDataReader reader;
        private readonly IReadOnlyDictionary<(string, string), int> ordinals;
    }
}
