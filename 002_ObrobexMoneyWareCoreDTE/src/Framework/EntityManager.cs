/*
 * Reads a tenant's entity configuration from the Entity table of the framework database (see
 * sql/schema.sql): which assembly and type an import maps to, and the service that stores it.
 */
using System.Collections.Generic;
using MySqlConnector;
using Obrobex.MoneyWare.Core.DTE;
using Obrobex.Moneyware.Framework.Core.ResourceManager;

namespace Obrobex.Moneyware.Core.EntityManager
{
    public class Entity
    {
        public string AssemblyName { get; set; }
        public string NamespaceName { get; set; }
        public string ServiceURL { get; set; }
    }

    public class EntitySearchParameters
    {
        private SortParameters sortParameters = new SortParameters();

        public string EntityName { get; set; }
        public bool IsImportEnabled { get; set; }
        public SortParameters SortParameters { get => sortParameters; set => sortParameters = value; }
    }

    public class EntityManager
    {
        private static readonly string[] SortColumns = { "Id", "EntityName", "AssemblyName", "NamespaceName" };
        private long tenantId;

        public EntityManager(long tenantId)
        {
            this.tenantId = tenantId;
        }

        /// <summary>
        /// Gets the tenant's entities of the given name and import flag, in the given order. The
        /// five flags ask for related details that this table does not hold.
        /// </summary>
        public IList<Entity> GetEntities(EntitySearchParameters search, bool includeAttributes, bool includeMethods, bool includeRelations, bool includeValidations, bool includeAudit)
        {
            string column = System.Array.Find(SortColumns, c => c == search.SortParameters.SortColumn) ?? "Id";
            string order = search.SortParameters.SortOrder == SortOrder.Descending ? "DESC" : "ASC";
            List<Entity> entities = new List<Entity>();
            using (MySqlConnection connection = SqlResourceProvider.OpenConnection())
            using (MySqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT AssemblyName, NamespaceName, ServiceURL FROM Entity WHERE TenantId = @tenant AND EntityName = @name AND IsImportEnabled = @import ORDER BY " + column + " " + order;
                command.Parameters.AddWithValue("@tenant", tenantId);
                command.Parameters.AddWithValue("@name", search.EntityName);
                command.Parameters.AddWithValue("@import", search.IsImportEnabled);
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        entities.Add(new Entity
                        {
                            AssemblyName = reader.GetString(0),
                            NamespaceName = reader.GetString(1),
                            ServiceURL = reader.IsDBNull(2) ? null : reader.GetString(2)
                        });
                    }
                }
            }
            return entities;
        }
    }
}
