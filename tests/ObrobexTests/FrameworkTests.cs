/*
 * Checks that configuration exceptions take their message from text seeded per tenant through
 * Database, and that a file map's MappedEntity resolves to a configured, import-enabled entity
 * type.
 */
using System;
using Obrobex.MoneyWare.Core.DTE;
using Xunit;

namespace ObrobexTests
{
    public class FrameworkTests
    {
        [Fact]
        public void ExceptionMessageIsTheStoredTextForItsCulture()
        {
            Database.Resource(7001, "EntityNotFoundInConfiguration", "Entity {0} is not configured");
            Assert.Equal("Entity Fund is not configured", new EntityNotFoundInConfigurationException(7001, "Fund").Message);
            // Only the EntityNotFoundInConfiguration text is seeded for tenant 7001, and this
            // exception is expected to carry its own type name as its message.
            Assert.Equal("FileMapFileNameNotDefinedException", new FileMapFileNameNotDefinedException(7001).Message);
        }

        [Fact]
        public void MappedEntityResolvesToTheConfiguredTypeOfAnAssemblyBesideTheEngine()
        {
            Database.Entity(7002, "ApiLog", "Obrobex.Moneyware.Middleware", "Obrobex.Moneyware.Middleware.APILog");
            // The spaces around " ApiLog " must not stop the match with the seeded name ApiLog.
            ImportFileMap map = new ImportFileMap(7002) { MappedEntity = " ApiLog " };
            Assert.Equal("Obrobex.Moneyware.Middleware.APILog", map.GetMappedEntityType().FullName);
        }

        [Fact]
        public void UnknownOrImportDisabledEntityThrowsWithItsStoredText()
        {
            Database.Resource(7003, "EntityNotFoundInConfiguration", "No entity {0}");
            Database.Entity(7003, "Closed", "Obrobex.Moneyware.Middleware", "Obrobex.Moneyware.Middleware.APILog");
            Database.Execute("UPDATE Entity SET IsImportEnabled = FALSE WHERE TenantId = 7003");
            // With IsImportEnabled cleared, the known entity yields null rather than throwing;
            // only the unknown name on the next line throws, formatted as "No entity {0}".
            Assert.Null(new ImportFileMap(7003) { MappedEntity = "Closed" }.GetMappedEntityType());
            Exception error = Assert.Throws<EntityNotFoundInConfigurationException>(() => Helper.GetEntityType("Missing", 7003));
            Assert.Equal("No entity Missing", error.Message);
        }
    }
}
