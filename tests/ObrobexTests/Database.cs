/*
 * Runs SQL against the local framework database that the tests share and seeds one tenant's rows
 * in it. Execute binds its values by position as @p0, @p1 and onward, and Resource and Entity
 * build on it. A test calls these before loading a map or raising an exception, so the engine
 * reads the texts and entity rows seeded here.
 */
using System.Globalization;
using System.Threading;
using MySqlConnector;

namespace ObrobexTests
{
    /// <summary>
    /// Seeds the framework database (sql/schema.sql, created by .ci/run) for a test's own tenant.
    /// </summary>
    internal static class Database
    {
        private const string ConnectionString = "Server=localhost;Port=3306;Database=moneyware;User ID=moneyware;Password=moneyware";

        public static void Execute(string sql, params object[] values)
        {
            // Sets the calling thread's UI culture to en-US, the same culture that Resource writes
            // its rows under.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            using (MySqlConnection connection = new MySqlConnection(ConnectionString))
            using (MySqlCommand command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = sql;
                // Value i is bound to the name @p + i, so the SQL must name its placeholders @p0
                // upward in the order the values are passed; any extra values are bound but
                // unused.
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                command.ExecuteNonQuery();
            }
        }

        public static void Resource(long tenant, string key, string text)
        {
            // The VALUES list is positional, so the table's columns must run tenant, culture,
            // type, key, text. REPLACE swaps out a row that clashes on a key, so seeding the same
            // key again does not fail.
            Execute("REPLACE INTO Resource VALUES (@p0, 'en-US', 'DTEException', @p1, @p2)", tenant, key, text);
        }

        public static void Entity(long tenant, string name, string assembly, string type)
        {
            // Deleting first leaves one row for this tenant and name however many tests seed it,
            // so the entity lookup does not return duplicates.
            Execute("DELETE FROM Entity WHERE TenantId = @p0 AND EntityName = @p1", tenant, name);
            Execute("INSERT INTO Entity (TenantId, EntityName, AssemblyName, NamespaceName) VALUES (@p0, @p1, @p2, @p3)", tenant, name, assembly, type);
        }
    }
}
