-- Tenant 1 of the DTE example: the entity its map fills and the text of the exception a bad row raises.
REPLACE INTO Resource (TenantId, CultureName, ResourceType, ResourceKey, ResourceValue)
VALUES (1, 'en-US', 'DTEException', 'InValidDataTypeException', 'The value ''{0}'' is not a valid {1} value.');
DELETE FROM Entity WHERE TenantId = 1 AND EntityName = 'SecurityPrice';
INSERT INTO Entity (TenantId, EntityName, AssemblyName, NamespaceName, IsImportEnabled)
VALUES (1, 'SecurityPrice', 'Obrobex.Moneyware.Middleware', 'Obrobex.Moneyware.Middleware.SecurityPrice', TRUE);
