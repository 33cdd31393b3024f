using System.Data;
using Microsoft.Data.Sqlite;
using Telvovio.General;

namespace Telvovio.SzrRuian.Server
{
    /// <summary>
    /// Runs commands on the SQLite file named by SZRRUIAN_DB, with the values as @p0, @p1...
    /// </summary>
    internal static class SzrDb
    {
        static readonly string schema = new StreamReader(typeof(SzrDb).Assembly.GetManifestResourceStream("schema.sql")).ReadToEnd();

        static T Spust<T>(string sql, object[] hodnoty, Func<SqliteCommand, T> akce)
        {
            using var spojeni = new SqliteConnection("Data Source=" + (Environment.GetEnvironmentVariable("SZRRUIAN_DB") ?? "szrruian.db"));
            spojeni.Open();
            new SqliteCommand(schema, spojeni).ExecuteNonQuery();
            var prikaz = new SqliteCommand(sql, spojeni);
            for (int i = 0; i < hodnoty.Length; i++)
            {
                prikaz.Parameters.AddWithValue("@p" + i, hodnoty[i] ?? DBNull.Value);
            }
            return akce(prikaz);
        }

        /// <summary>
        /// Runs the command and returns the first value of its result.
        /// </summary>
        public static object Proved(string sql, params object[] hodnoty)
        {
            return Spust(sql, hodnoty, prikaz => prikaz.ExecuteScalar());
        }

        public static T Nacti<T>(T tabulka, string sql, params object[] hodnoty) where T : DataTable
        {
            return Spust(sql, hodnoty, prikaz =>
            {
                tabulka.Load(prikaz.ExecuteReader());
                return tabulka;
            });
        }

        /// <summary>
        /// Inserts or replaces the row of the comma-separated columns.
        /// </summary>
        public static void Uloz(string tabulka, string sloupce, params object[] hodnoty)
        {
            Proved($"INSERT OR REPLACE INTO {tabulka} ({sloupce}) VALUES ({string.Join(", ", hodnoty.Select((_, i) => "@p" + i))})", hodnoty);
        }

        /// <summary>
        /// Adds each filter as a condition on its column, its value to hodnoty.
        /// </summary>
        public static string Filtruj<T>(string sql, List<object> hodnoty, GFilter<T>[] filters)
        {
            foreach (var filter in filters)
            {
                hodnoty.Add(filter.Value);
                sql += $" AND {filter.Column} = @p{hodnoty.Count - 1}";
            }
            return sql;
        }
    }
}
