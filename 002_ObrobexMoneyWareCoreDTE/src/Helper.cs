/*
 * Static helpers for the import engine: JSON serialization, reflective method calls, per-tenant
 * entity configuration lookups and enum parsing from text. GetEntityType and GetEntityServiceURL
 * each build their own EntityManager for the tenant and run the same query: trimmed entity name,
 * import-enabled only, sorted ascending by Id, first record taken. When nothing matches, both log
 * through DTEEventSource and throw EntityNotFoundInConfigurationException. GetEntityType then
 * loads the configured assembly from the executing assembly's folder and resolves the type inside
 * it. GetValueFromDescription maps a string to an enum member by its DescriptionAttribute or by
 * its field name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Web.Script.Serialization;
using Obrobex.Moneyware.Core.EntityManager;
using Obrobex.Moneyware.Framework.Core.ResourceManager;

namespace Obrobex.MoneyWare.Core.DTE
{
    public static class Helper
    {
        #region Methods
        public static string GetObjectToJsonString(object objectToSerialize)
        {
            // A null input yields an empty string, not the JSON literal null.
            if (objectToSerialize == null)
            {
                return string.Empty;
            }

            JavaScriptSerializer serializer = new JavaScriptSerializer();

            return serializer.Serialize(objectToSerialize);
        }

        public static object RunInstanceMethod(System.Type t, string strMethod, object objInstance, object[] aobjParams)
        {
            // Public and non-public instance methods are both matched, so private methods can be
            // called; static methods are not found with these flags.
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

            try
            {
                MethodInfo m = t.GetMethod(strMethod, flags);

                // Exceptions thrown inside the invoked method arrive wrapped in
                // TargetInvocationException; the catch below rethrows them unchanged.
                return m.Invoke(objInstance, aobjParams);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gets entity by name
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        public static System.Type GetEntityType(string entityName, long tenantId)
        {
            EntityManager entityManager = new EntityManager(tenantId);

            EntitySearchParameters entitySearch = new EntitySearchParameters();

            entitySearch.EntityName = entityName.Trim();
            // Sorting by Id ascending and taking records[0] means the lowest-Id entity wins when
            // several share a name.
            entitySearch.SortParameters.SortOrder = SortOrder.Ascending;
            entitySearch.SortParameters.SortColumn = "Id";
            entitySearch.IsImportEnabled = true;

            IList<Entity> records = entityManager.GetEntities(entitySearch, false, false, false, false, false);

            Entity entity = null;

            if (records == null || records.Count == 0)
            {
                DTEEventSource.Log.EntityNotFoundExceptionLog(Thread.CurrentPrincipal.Identity.Name,
                    entityName, tenantId.ToString());

                throw new EntityNotFoundInConfigurationException(tenantId, entityName);
            }
            else
            {
                entity = records[0];
            }

            // The assembly is looked for beside this library, as a local path on any platform.
            string dllPath = Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath), entity.AssemblyName + ".dll");
            Assembly dll = null;

            try
            {
                // LoadFile needs an absolute path. Only FileNotFoundException is translated; other
                // load failures propagate as they are.
                dll = Assembly.LoadFile(dllPath);
            }
            catch (FileNotFoundException)
            {
                DTEEventSource.Log.EntityDLLNotFoundExceptionLog(Thread.CurrentPrincipal.Identity.Name,
                    entity.AssemblyName, tenantId.ToString());

                throw new EntityDllNotFoundException(tenantId, entity.AssemblyName);
            }

            // NamespaceName is used as the full type name; GetType returns null when the assembly
            // has no such type, so callers can receive null.
            return dll.GetType(entity.NamespaceName);
        }

        /// <summary>
        /// Gets entity service URL by name
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        public static string GetEntityServiceURL(string entityName, long tenantId)
        {
            EntityManager entityManager = new EntityManager(tenantId);

            EntitySearchParameters entitySearch = new EntitySearchParameters();

            entitySearch.EntityName = entityName.Trim();
            entitySearch.SortParameters.SortOrder = SortOrder.Ascending;
            entitySearch.SortParameters.SortColumn = "Id";
            entitySearch.IsImportEnabled = true;

            IList<Entity> records = entityManager.GetEntities(entitySearch, false, false, false, false, false);

            Entity entity = null;

            if (records == null || records.Count == 0)
            {
                DTEEventSource.Log.EntityNotFoundExceptionLog(Thread.CurrentPrincipal.Identity.Name,
                    entityName, tenantId.ToString());

                throw new EntityNotFoundInConfigurationException(tenantId, entityName);
            }
            else
            {
                entity = records[0];
            }

            // Uses the same lookup as GetEntityType and returns the ServiceURL of the lowest-Id
            // match.
            return entity.ServiceURL;
        }

        /// <summary>
        /// Finds the enum value matching a description
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="description"></param>
        /// <returns></returns>
        public static T GetValueFromDescription<T>(string description)
        {
            var type = typeof(T);
            // Non-enum type arguments are rejected before any field is inspected.
            if (!type.IsEnum)
            {
                throw new InvalidOperationException();
            }

            foreach (var field in type.GetFields())
            {
                var attribute = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
                if (attribute != null)
                {
                    // Description matching ignores case, but a member that carries a description
                    // cannot be matched by its name. For example, Monthly with [Description("Per
                    // Month")] matches "per month" but not "Monthly".
                    if (attribute.Description.ToLower() == description.ToLower())
                    {
                        return (T)field.GetValue(null);
                    }
                }
                else
                {
                    // Members without a description match only their exact, case-sensitive name.
                    if (field.Name == description)
                    {
                        return (T)field.GetValue(null);
                    }
                }
            }

            // Reached when no member's description or name matches the input.
            throw new ArgumentException();
        }

        /// <summary>
        /// Extension method: typeof(SortOrder?) and typeof(SortOrder) give true, while typeof(int?)
        /// gives false.
        /// </summary>
        public static bool IsEnumOrNullableEnum(this Type t)
        {
            Type u = Nullable.GetUnderlyingType(t);
            return (t.IsEnum || (u != null && u.IsEnum));
        }
        #endregion
    }
}
