/*
 * Checks that CL_aldenorTypeTable fills from a PostgreSQL table through CL_aldenorDB. The
 * constructor rebuilds the four-row table boden for each test, and Dispose releases the test's
 * database object. The tests read the loaded entries back as "id:name" strings through Namen.
 * Besides correct loading, they check placeholder names, filters, reloading, renumbering and what
 * happens when the connection or the table is missing.
 */
using System;
using System.Linq;
using aldenor.DataBase;
using aldenor.Tools;
using Npgsql;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Type tables loaded from PostgreSQL. The database is the setting ALDENOR_DB, by default the
    /// one .ci/run creates on this machine.
    /// </summary>
    public class DatenbankTests : IDisposable
    {
        /// <summary>
        /// The environment variable wins; without it the tests use a local default database.
        /// </summary>
        static readonly string Verbindung = Environment.GetEnvironmentVariable("ALDENOR_DB") ?? "Host=127.0.0.1;Username=aldenor;Password=aldenor;Database=aldenor";
        /// <summary>
        /// Each test instance has its own database object, which Dispose releases.
        /// </summary>
        readonly CL_aldenorDB m_DB = new CL_aldenorDB(Verbindung);

        public DatenbankTests()
        {
            // xUnit builds a new instance for every test, so dropping first gives each test the
            // same four rows.
            Ausfuehren("DROP TABLE IF EXISTS boden");
            Ausfuehren("CREATE TABLE boden (id numeric, name text, art int)");
            // Rows are inserted out of id order. Row 3 has a null name and row 2 an empty one, and
            // art splits the rows 1,1 and 2,2 for the filter tests.
            var zeilen = new[] { Tuple.Create(3, (string)null, 1), Tuple.Create(1, "Sand", 1), Tuple.Create(2, "", 2), Tuple.Create(4, "Kies", 2) };
            // A null name is passed as DBNull.Value, since ADO.NET parameters need DBNull to send
            // SQL NULL.
            foreach (var zeile in zeilen)
                Ausfuehren("INSERT INTO boden VALUES (@id, @name, @art)", new NpgsqlParameter("id", zeile.Item1), new NpgsqlParameter("name", (object)zeile.Item2 ?? DBNull.Value), new NpgsqlParameter("art", zeile.Item3));
        }

        /// <summary>
        /// Opens a connection of its own for each statement, apart from m_DB, so table setup does
        /// not depend on the class under test.
        /// </summary>
        static void Ausfuehren(string sql, params NpgsqlParameter[] werte)
        {
            using (var verbindung = new NpgsqlConnection(Verbindung))
            {
                verbindung.Open();
                using (var befehl = new NpgsqlCommand(sql, verbindung))
                {
                    befehl.Parameters.AddRange(werte);
                    befehl.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Joins each entry's id and name in index order, so the assertions also check the order of
        /// loading.
        /// </summary>
        static string[] Namen(CL_aldenorTypeTable tabelle)
        {
            return Enumerable.Range(0, tabelle.Count).Select(i => tabelle[i].m_lId + ":" + tabelle[i].m_csBezeichnung).ToArray();
        }

        public void Dispose()
        {
            m_DB.Dispose();
        }

        [Fact]
        public void A_type_table_loads_ids_and_names_with_placeholders_for_missing_names()
        {
            Assert.True(m_DB.VerbindungOk);
            var tabelle = new CL_aldenorTypeTable();
            // The first query sizes the table and the second fills it. A null name becomes
            // "**NN**" and an empty name "**ID<id>**".
            Assert.True(tabelle.LoadDBSql_ByColumn(m_DB, "SELECT count(*) FROM boden", "SELECT id, name FROM boden ORDER BY id"));
            Assert.Equal(new[] { "1:Sand", "2:**ID2**", "3:**NN**", "4:Kies" }, Namen(tabelle));
        }

        [Fact]
        public void Loading_by_column_takes_the_filter_and_the_no_id_load_numbers_in_reading_order()
        {
            var tabelle = new CL_aldenorTypeTable();
            // The filter is appended as given, hence its leading space. art = 2 matches ids 2 and
            // 4, and the names are sorted because this query has no ORDER BY.
            Assert.True(tabelle.LoadDB_ByColumn(m_DB, "boden", "id", "name", " WHERE art = 2"));
            Assert.Equal(new[] { "**ID2**", "Kies" }, Enumerable.Range(0, tabelle.Count).Select(i => tabelle[i].m_csBezeichnung).OrderBy(n => n));
            // Reloading with a null filter gives 4 entries, not 6, so a load replaces the earlier
            // contents.
            Assert.True(tabelle.LoadDB_ByColumn(m_DB, "boden", "id", "name", null));
            Assert.Equal(4, tabelle.Count);

            // The NoId load numbers entries 1, 2, ... in reading order. With DESC the empty name
            // (db id 2) is read third and becomes "**ID3**", so the placeholder uses the new
            // number.
            Assert.True(tabelle.LoadDBSql_NoId_ByColumn(m_DB, "SELECT count(*) FROM boden", "SELECT name FROM boden ORDER BY id DESC"));
            Assert.Equal(new[] { "1:Kies", "2:**NN**", "3:**ID3**", "4:Sand" }, Namen(tabelle));
        }

        [Fact]
        public void No_connection_gives_false_an_empty_result_an_empty_table_and_a_failing_statement_false()
        {
            var tabelle = new CL_aldenorTypeTable();
            // Port 1 has no server, and Timeout=2 keeps the failed connect short.
            using (var keine = new CL_aldenorDB("Host=127.0.0.1;Port=1;Username=x;Password=x;Database=x;Timeout=2"))
            {
                Assert.False(keine.VerbindungOk);
                Assert.False(tabelle.LoadDBSql_ByColumn(keine, "SELECT count(*) FROM boden", "SELECT id, name FROM boden"));
            }
            // The stale entry shows that a load whose filter matches nothing still returns true
            // and empties the table.
            tabelle.AddToList(9, 9, "alt");
            Assert.True(tabelle.LoadDB_ByColumn(m_DB, "boden", "id", "name", " WHERE art = 99"));
            Assert.Equal(0, tabelle.Count);

            // A query on a missing table returns false, yet m_DB stays connected for the next
            // calls.
            Assert.False(tabelle.LoadDBSql_ByColumn(m_DB, "SELECT count(*) FROM boden", "SELECT id, name FROM fehlt"));
            Assert.True(m_DB.VerbindungOk);

            // GetCount reports a failed query as -1.
            Assert.Equal(-1, m_DB.GetCount("SELECT count(*) FROM fehlt"));
            tabelle.AddToList(9, 9, "alt");
            // Unlike the SQL variant above, LoadDB_ByColumn on a missing table returns true and
            // leaves the table empty.
            Assert.True(tabelle.LoadDB_ByColumn(m_DB, "fehlt", "id", "name", null));
            Assert.Equal(0, tabelle.Count);
            Assert.True(m_DB.VerbindungOk);
        }
    }
}
