-- Framework database of the import engine: localized texts and entity configuration per tenant.
CREATE TABLE IF NOT EXISTS Resource (
    TenantId BIGINT NOT NULL,
    CultureName VARCHAR(20) NOT NULL,
    ResourceType VARCHAR(100) NOT NULL,
    ResourceKey VARCHAR(200) NOT NULL,
    ResourceValue TEXT NOT NULL,
    PRIMARY KEY (TenantId, CultureName, ResourceType, ResourceKey)
);

CREATE TABLE IF NOT EXISTS Entity (
    Id BIGINT AUTO_INCREMENT PRIMARY KEY,
    TenantId BIGINT NOT NULL,
    EntityName VARCHAR(200) NOT NULL,
    AssemblyName VARCHAR(200) NOT NULL,
    NamespaceName VARCHAR(400) NOT NULL,
    ServiceURL VARCHAR(400) NULL,
    IsImportEnabled BOOLEAN NOT NULL DEFAULT TRUE
);
