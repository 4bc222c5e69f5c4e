/*
 * Reads a tenant's localized texts from the Resource table of the framework database (see
 * sql/schema.sql). The connection string named "MoneyWare" is taken from the host's configuration,
 * else from this library's own .dll.config.
 */
using System.Configuration;
using MySqlConnector;

namespace Obrobex.Moneyware.Framework.Core.ResourceManager
{
    public class SqlResourceProvider
    {
        internal const string ConnectionStringName = "MoneyWare";
        private long tenant;

        public SqlResourceProvider(long tenant)
        {
            this.tenant = tenant;
        }

        /// <summary>
        /// Opens a connection to the framework database.
        /// </summary>
        internal static MySqlConnection OpenConnection()
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[ConnectionStringName]
                ?? ConfigurationManager.OpenExeConfiguration(typeof(SqlResourceProvider).Assembly.Location).ConnectionStrings.ConnectionStrings[ConnectionStringName];
            MySqlConnection connection = new MySqlConnection(setting.ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Gets the text stored for the tenant, culture, resource type and key; the key itself when
        /// none is stored.
        /// </summary>
        public object GetResource(long tenant, string cultureName, string resourceType, string key)
        {
            using (MySqlConnection connection = OpenConnection())
            using (MySqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT ResourceValue FROM Resource WHERE TenantId = @tenant AND CultureName = @culture AND ResourceType = @type AND ResourceKey = @key";
                command.Parameters.AddWithValue("@tenant", tenant);
                command.Parameters.AddWithValue("@culture", cultureName ?? string.Empty);
                command.Parameters.AddWithValue("@type", resourceType);
                command.Parameters.AddWithValue("@key", key);
                return command.ExecuteScalar() ?? key;
            }
        }
    }
}
