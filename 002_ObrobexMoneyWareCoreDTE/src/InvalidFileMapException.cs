/*
 * Defines a set of exceptions, each derived from InValidFileMapException, that report one specific
 * defect in an import file map definition. Each constructor takes a tenant id plus the names or
 * values that describe the defect, stores them in private fields, and creates a
 * SqlResourceProvider for that tenant. The Message getter then asks that provider for a text under
 * the "DTEException" category, using a fixed per-class key and the UI culture of whichever thread
 * reads the property. The text is therefore resolved on each read, not when the exception is
 * thrown, and the text comes only from the tenant, the culture and the key. GetObjectData in each
 * class passes straight through to the base type.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Runtime.Serialization;

namespace Obrobex.MoneyWare.Core.DTE { 
    #region InvalidFileMapException
    /// <summary>
    /// Reports a source field in the map whose data type conflicts with another type. The
    /// constructor records the field name, its declared type, and the conflicting type passed in as
    /// misMatchDBType. Like every type in this file, it is marked [Serializable] and overrides both
    /// Message and GetObjectData.
    /// </summary>
    [Serializable]
    public class FileMapInvalidMappedSourceFieldException : InValidFileMapException, ISerializable
    {
        /// <summary>
        /// Lookup object created once per exception for the constructor's tenant. Message calls it
        /// again on every read rather than caching its result.
        /// </summary>
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        /// <summary>
        /// Holds the text returned by the latest Message read. It is overwritten on each read, so
        /// it reflects the culture of the most recent reader, not the thread that threw.
        /// </summary>
        private string message;
        /// <summary>
        /// Tenant id used twice: to build the provider and as the first argument of each lookup.
        /// Two tenants can therefore get different texts for the same key.
        /// </summary>
        private long tenant;
        private string sourceField;
        private string dataType;
        /// <summary>
        /// Receives the constructor argument misMatchDBType under this different field name.
        /// </summary>
        private string misMatchDataType;

        /// <summary>
        /// No base constructor is named, so InValidFileMapException's parameterless constructor
        /// runs first and no message is fixed at construction.
        /// </summary>
        public FileMapInvalidMappedSourceFieldException(long tenant, string sourceField, string dataType, string misMatchDBType)
        {
            // The provider is created before any field is assigned. If its constructor throws, a
            // `throw new` of this type propagates that exception instead of this one.
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.sourceField = sourceField;
            this.dataType = dataType;
            this.misMatchDataType = misMatchDBType;
        }

        public override string Message
        {
            get
            {
                // The key is this class's own name under the "DTEException" category. Because the
                // culture is read from the current thread, one exception object logged on an sv-SE
                // thread and shown on an en-US thread can yield two different texts.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInvalidMappedSourceFieldException").ToString();
                return message;
            }
        }

        /// <summary>
        /// Writes only what the base type writes; this class adds nothing to the serialized data.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }


    /// <summary>
    /// File map footer fields not defined exception
    /// </summary>
    [Serializable]
    public class FileMapFooterFieldsNotDefinedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// Name of the import file map whose footer section lacks fields. It is stored as given,
        /// including null, with no check.
        /// </summary>
        private string importFileMapname;

        /// <summary>
        /// Same shape as the header variant that follows: tenant plus map name. Only the resource
        /// key differs between the two.
        /// </summary>
        public FileMapFooterFieldsNotDefinedException(long tenant, string importFileMapname)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFileMapname = importFileMapname;
        }

        public override string Message
        {
            get
            {
                // Looks up FileMapFooterFieldsNotDefinedException for this tenant and the reader's
                // UI culture, replacing any text cached earlier in the message field.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapFooterFieldsNotDefinedException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

    /// <summary>
    /// File map header fields not defined exception
    /// </summary>
    [Serializable]
    public class FileMapHeaderFieldsNotDefinedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// Map name supplied by the caller; kept unchanged and not read by Message.
        /// </summary>
        private string importFileMapname;

        /// <summary>
        /// Takes the tenant and the map name that lacks header fields. No other validation happens
        /// here.
        /// </summary>
        public FileMapHeaderFieldsNotDefinedException(long tenant, string importFileMapname)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFileMapname = importFileMapname;
        }

        public override string Message
        {
            get
            {
                // The only line that distinguishes this text from the footer case is this key, so
                // header and footer texts are maintained as separate resource entries.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapHeaderFieldsNotDefinedException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

    /// <summary>
    /// File map not approved exception
    /// </summary>
    [Serializable]
    public class FileMapNotApprovedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// Approval status found on the map, kept as a plain string. This type does not interpret
        /// its value.
        /// </summary>
        private string approvalStatus;
        private string fileMapName;

        /// <summary>
        /// Arguments run tenant, status, then map name. FileMapNotActiveException uses the same
        /// order, so two swapped string arguments still compile without complaint.
        /// </summary>
        public FileMapNotApprovedException(long tenant, string approvalStatus, string fileMapName)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.approvalStatus = approvalStatus;
            this.fileMapName = fileMapName;
        }

        public override string Message
        {
            get
            {
                // Resolved with key FileMapNotApprovedException. The stored status and map name
                // play no part in the lookup.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapNotApprovedException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map not active exception
    /// </summary>
    [Serializable]
    public class FileMapNotActiveException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// Activity status reported for the map, stored as received.
        /// </summary>
        private string status;
        private string fileMapName;

        /// <summary>
        /// Mirrors the not-approved constructor: tenant, a status string, then the map name.
        /// </summary>
        public FileMapNotActiveException(long tenant, string status, string fileMapName)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.status = status;
            this.fileMapName = fileMapName;

        }

        public override string Message
        {
            get
            {
                // Reads key FileMapNotActiveException for the tenant and the reading thread's UI
                // culture each time Message is accessed.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapNotActiveException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map effective date is not defined 
    /// </summary>
    [Serializable]
    public class FileMapEffectiveDateIsNotDefinedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// Name the caller passes for the file whose map has no effective date.
        /// </summary>
        private string importFileName;

        /// <summary>
        /// Needs only the tenant and a name. The provider built here serves every later Message
        /// read.
        /// </summary>
        public FileMapEffectiveDateIsNotDefinedException(long tenant, string importFileName)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFileName = importFileName;

        }

        public override string Message
        {
            get
            {
                // Key FileMapEffectiveDateIsNotDefinedException under category "DTEException".
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapEffectiveDateIsNotDefinedException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map invalid check count defined exception
    /// </summary>
    [Serializable]
    public class FileMapInValidCheckCountDefinedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// File name given by the caller, kept without validation.
        /// </summary>
        private string importFileName;

        /// <summary>
        /// Tenant first, then the import file name, matching the other single-name constructors in
        /// this file.
        /// </summary>
        public FileMapInValidCheckCountDefinedException(long tenant, string importFileName)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFileName = importFileName;
        }

        public override string Message
        {
            get
            {
                // This key is FileMapInValidCheckCountDefined, without the "Exception" suffix the
                // class name carries. The resource entry must use exactly this key.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInValidCheckCountDefined").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map duplicate checksum defined exception
    /// </summary>
    [Serializable]
    public class FileMapDuplicateCheckSumDefinedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// Name of the file map in which the duplicate was found.
        /// </summary>
        private string importFileMapname;
        /// <summary>
        /// Field named by the caller as the one that clashes.
        /// </summary>
        private string invalidChecksumFieldname;
        /// <summary>
        /// The checksum field that the clashing field was compared against.
        /// </summary>
        private string checkSumField;
        /// <summary>
        /// After the tenant, the order is map name, clashing field, then checksum field. All three
        /// are strings, so the compiler does not catch a reordering.
        /// </summary>
        public FileMapDuplicateCheckSumDefinedException(long tenant, string importFileMapname, string invalidChecksumFieldname, string checkSumField )
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFileMapname = importFileMapname;
            this.invalidChecksumFieldname = invalidChecksumFieldname;
            this.checkSumField = checkSumField;
        }

        public override string Message
        {
            get
            {
                // Resolves FileMapDuplicateCheckSumDefinedException. The three stored names are
                // not placed into the text.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapDuplicateCheckSumDefinedException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map field checksum field not defined exception
    /// </summary>
    [Serializable]
    public class FileMapFieldCheckSumFieldsNotDefinedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        private string importFileName;
        /// <summary>
        /// Field for which checksum fields are missing.
        /// </summary>
        private string fieldName;

        /// <summary>
        /// Takes tenant, file name and field name. The blank line left in the body adds no
        /// behavior.
        /// </summary>
        public FileMapFieldCheckSumFieldsNotDefinedException(long tenant, string importFileName, string fieldName)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFileName = importFileName;
            this.fieldName = fieldName;
            
        }

        public override string Message
        {
            get
            {
                // The key drops the "Exception" suffix here too
                // (FileMapFieldCheckSumFieldsNotDefined), so it differs from the class name used
                // by most other types.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapFieldCheckSumFieldsNotDefined").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map ambiguous conditional ffield exception
    /// </summary>
    [Serializable]
    public class FileMapAmbiguousConditionalFieldException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// The field whose conditional setup is in question.
        /// </summary>
        private string fieldName;
        /// <summary>
        /// The conditional field that makes the setting ambiguous.
        /// </summary>
        private string conditionalFieldName;
        /// <summary>
        /// Field name comes before the conditional field name. The three conditional-field types in
        /// this file share this parameter order.
        /// </summary>
        public FileMapAmbiguousConditionalFieldException(long tenant, string fieldName, string conditionalFieldName )
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
            this.conditionalFieldName = conditionalFieldName;
        }

        public override string Message
        {
            get
            {
                // Key FileMapAmbiguousConditionalFieldException, looked up fresh on each Message
                // read.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapAmbiguousConditionalFieldException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map ambiguous dependent field exception
    /// </summary>
    [Serializable]
    public class FileMapAmbiguousDependentFieldException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// Field whose dependent-field setup is in question.
        /// </summary>
        private string fieldName;
        /// <summary>
        /// Dependent field involved in the ambiguity.
        /// </summary>
        private string dependentFieldName;
        /// <summary>
        /// Dependent-field counterpart of the ambiguous conditional case: same order, field first,
        /// then dependent field.
        /// </summary>
        public FileMapAmbiguousDependentFieldException(long tenant, string fieldName, string dependentFieldName)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
            this.dependentFieldName = dependentFieldName;
        }

        public override string Message
        {
            get
            {
                // Uses key FileMapAmbiguousDependentFieldException with the tenant and current UI
                // culture.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapAmbiguousDependentFieldException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map conditional field mandatory exception
    /// </summary>
    [Serializable]
    public class FileMapConditionalFieldMandatoryException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// Field that requires a conditional field.
        /// </summary>
        private string fieldName;
        /// <summary>
        /// Conditional field reported as mandatory.
        /// </summary>
        private string conditionalFieldName;
        /// <summary>
        /// Shares its signature with the ambiguous and not-exist conditional types, so only the
        /// type thrown decides which text the user sees.
        /// </summary>
        public FileMapConditionalFieldMandatoryException(long tenant, string fieldName, string conditionalFieldName )
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
            this.conditionalFieldName = conditionalFieldName;
        }

        public override string Message
        {
            get
            {
                // Reads FileMapConditionalFieldMandatoryException for this tenant.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapConditionalFieldMandatoryException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map conditional field not exist exception
    /// </summary>
    [Serializable]
    public class FileMapConditionalFieldNotExistException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// Field that refers to the missing conditional field.
        /// </summary>
        private string fieldName;
        /// <summary>
        /// Name of the conditional field that could not be found.
        /// </summary>
        private string conditionalFieldName;
        /// <summary>
        /// Tenant, the referring field, then the missing conditional field's name.
        /// </summary>
        public FileMapConditionalFieldNotExistException(long tenant, string fieldName, string conditionalFieldName )
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
            this.conditionalFieldName = conditionalFieldName;
        }

        public override string Message
        {
            get
            {
                // Resolves FileMapConditionalFieldNotExistException on each access.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapConditionalFieldNotExistException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map data type mismatch conditional field exception
    /// </summary>
    [Serializable]
    public class FileMapDataTypeMisMatchConditionalFieldException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        private string fieldName;
        private string conditionalFieldName;
        /// <summary>
        /// Typed as object, so callers may pass an enum, a Type or a string. It is stored as given,
        /// with no conversion.
        /// </summary>
        private object fieldDataType;
        /// <summary>
        /// Data type of the conditional field, also kept as an untyped object.
        /// </summary>
        private object conditionalFieldDataType;
        /// <summary>
        /// The two names come first, then the two data types in the same field-then-conditional
        /// order.
        /// </summary>
        public FileMapDataTypeMisMatchConditionalFieldException(long tenant, string fieldName, string conditionalFieldName, object fieldDataType, object conditionalFieldDataType )
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
            this.conditionalFieldName = conditionalFieldName;
            this.fieldDataType = fieldDataType;
            this.conditionalFieldDataType = conditionalFieldDataType;
        }

        public override string Message
        {
            get
            {
                // Lookup key FileMapDataTypeMisMatchConditionalFieldException. The stored data
                // types are not part of the lookup.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapDataTypeMisMatchConditionalFieldException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map data type mismatch dependent field exception
    /// </summary>
    [Serializable]
    public class FileMapDataTypeMisMatchDependentFieldException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        private string fieldName;
        private string dependentFieldName;
        /// <summary>
        /// Data type of the main field, as an untyped object.
        /// </summary>
        private object fieldDataType;
        /// <summary>
        /// Data type of the dependent field, in the same untyped form.
        /// </summary>
        private object dependentFieldDataType;
        /// <summary>
        /// Parallel to the conditional mismatch type: two names, then two data-type objects, with
        /// the parameter list split over two lines.
        /// </summary>
        public FileMapDataTypeMisMatchDependentFieldException(long tenant, string fieldName, string dependentFieldName, 
            object fieldDataType, object dependentFieldDataType )
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
            this.dependentFieldName = dependentFieldName;
            this.fieldDataType = fieldDataType;
            this.dependentFieldDataType = dependentFieldDataType;
        }

        public override string Message
        {
            get
            {
                // Reads FileMapDataTypeMisMatchDependentFieldException for the tenant and reader
                // culture.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapDataTypeMisMatchDependentFieldException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map dependent field mandatory exception
    /// </summary>
    [Serializable]
    public class FileMapDependentFieldMandatoryException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// Field that needs a dependent field.
        /// </summary>
        private string fieldName;
        /// <summary>
        /// Dependent field reported as mandatory.
        /// </summary>
        private string dependentFieldName;
        /// <summary>
        /// Tenant, field, then dependent field, as in the other dependent-field types.
        /// </summary>
        public FileMapDependentFieldMandatoryException(long tenant, string fieldName, string dependentFieldName )
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
            this.dependentFieldName = dependentFieldName;
        }

        public override string Message
        {
            get
            {
                // Key FileMapDependentFieldMandatoryException.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapDependentFieldMandatoryException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map dependent field not exist exception
    /// </summary>
    [Serializable]
    public class FileMapDependentFieldNotExistException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// Field that refers to a dependent field.
        /// </summary>
        private string fieldName;
        /// <summary>
        /// Dependent field name that was not found in the map.
        /// </summary>
        private string dependentFieldName;
        /// <summary>
        /// Same three-argument signature as the dependent mandatory and ambiguous types.
        /// </summary>
        public FileMapDependentFieldNotExistException(long tenant, string fieldName, string dependentFieldName)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
            this.dependentFieldName = dependentFieldName;
        }

        public override string Message
        {
            get
            {
                // Resolves FileMapDependentFieldNotExistException on each read of Message.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapDependentFieldNotExistException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map detail check count field defined exception
    /// </summary>
    [Serializable]
    public class FileMapDetailCheckCountFieldDefinedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// Detail field carrying the check-count setting.
        /// </summary>
        private string fieldName;
        /// <summary>
        /// Only a field name is recorded; the map is not identified by this exception.
        /// </summary>
        public FileMapDetailCheckCountFieldDefinedException( long tenant, string fieldName)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
            
        }

        public override string Message
        {
            get
            {
                // Key FileMapDetailCheckCountFieldDefinedException.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapDetailCheckCountFieldDefinedException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map detail check sum field defined exception
    /// </summary>
    [Serializable]
    public class FileMapDetailCheckSumFieldDefinedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// Detail field carrying the checksum setting.
        /// </summary>
        private string fieldName;
        /// <summary>
        /// Checksum twin of the check-count type above, with the same signature.
        /// </summary>
        public FileMapDetailCheckSumFieldDefinedException( long tenant, string fieldName)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;

        }

        public override string Message
        {
            get
            {
                // Reads FileMapDetailCheckSumFieldDefinedException for this tenant.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapDetailCheckSumFieldDefinedException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map detail fields not defined exception
    /// </summary>
    [Serializable]
    public class FileMapDetailFieldsNotDefinedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        /// <summary>
        /// The only stored value besides the provider and cached text.
        /// </summary>
        private long tenant;
        /// <summary>
        /// Takes just the tenant. Nothing else identifies the map, so the throw site's context is
        /// the only source of which map failed.
        /// </summary>
        public FileMapDetailFieldsNotDefinedException( long tenant)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
        }

        public override string Message
        {
            get
            {
                // Key FileMapDetailFieldsNotDefinedException.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapDetailFieldsNotDefinedException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map duplicate field name found exception
    /// </summary>
    [Serializable]
    public class FileMapDuplicateFieldNameFoundException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// The field name that occurs more than once, as given by the caller.
        /// </summary>
        private string duplicatefieldName;
        /// <summary>
        /// Tenant plus the duplicated name; a single exception reports one name.
        /// </summary>
        public FileMapDuplicateFieldNameFoundException( long tenant, string duplicatefieldName)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.duplicatefieldName = duplicatefieldName;
        }

        public override string Message
        {
            get
            {
                // Resolves FileMapDuplicateFieldNameFoundException per access.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapDuplicateFieldNameFoundException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map ambiant check sum and check count exception
    /// </summary>
    [Serializable]
    public class FileMapAmbiguousCheckSumAndCheckCountException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// File name reported with the conflict.
        /// </summary>
        private string fileName;
        /// <summary>
        /// Field name reported with the conflict.
        /// </summary>
        private string fieldName;
        /// <summary>
        /// The parameter order is file name then field name. The body assigns them in the opposite
        /// order, which makes no difference.
        /// </summary>
        public FileMapAmbiguousCheckSumAndCheckCountException( long tenant, string fileName, string fieldName)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
            this.fileName = fileName;
        }

        public override string Message
        {
            get
            {
                // Looks up FileMapAmbiguousCheckSumAndCheckCountException under "DTEException".
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapAmbiguousCheckSumAndCheckCountException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map mapped entity is not defined in fileMap
    /// </summary>
    [Serializable]
    public class FileMapMappedEntityIsNotDefinedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// Import file name given by the caller.
        /// </summary>
        private string importFileName;

        /// <summary>
        /// Tenant and file name only.
        /// </summary>
        public FileMapMappedEntityIsNotDefinedException(long tenant, string importFileName)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFileName = importFileName;

        }

        public override string Message
        {
            get
            {
                // Key FileMapMappedEntityIsNotDefinedException.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapMappedEntityIsNotDefinedException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map conditional field dependency is not defined in fileMap
    /// </summary>
    [Serializable]
    public class FileMapFieldConditionalDependencyNotDefinedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        /// <summary>
        /// Apart from the provider and cached text, the tenant is the only state held.
        /// </summary>
        private long tenant;

        /// <summary>
        /// Constructed from the tenant alone; no field or map name is carried.
        /// </summary>
        public FileMapFieldConditionalDependencyNotDefinedException(long tenant)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
        }

        public override string Message
        {
            get
            {
                // Reads FileMapFieldConditionalDependencyNotDefinedException.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapFieldConditionalDependencyNotDefinedException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map field conditional validation is not defined in fileMap
    /// </summary>
    [Serializable]
    public class FileMapFieldConditionalValidationNotDefinedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;

        /// <summary>
        /// Tenant-only constructor, like the dependency variant above.
        /// </summary>
        public FileMapFieldConditionalValidationNotDefinedException(long tenant)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
        }

        public override string Message
        {
            get
            {
                // Key FileMapFieldConditionalValidationNotDefinedException. It is the only thing
                // distinguishing this text from the dependency variant.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapFieldConditionalValidationNotDefinedException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map field mapping dependant field is not defined in fileMap
    /// </summary>
    [Serializable]
    public class FileMapFieldMappingNotDefinedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// Attribute name supplied by the caller for the missing mapping.
        /// </summary>
        private string attributeName;

        /// <summary>
        /// Takes the tenant and one attribute name.
        /// </summary>
        public FileMapFieldMappingNotDefinedException(long tenant, string attributeName )
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.attributeName = attributeName;
        }

        public override string Message
        {
            get
            {
                // Resolves FileMapFieldMappingNotDefinedException.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapFieldMappingNotDefinedException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map field name is not defined in fileMap
    /// </summary>
    [Serializable]
    public class FileMapFieldNameNotDefinedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;

        /// <summary>
        /// Tenant-only. The exception names no field, which fits a case where the name itself is
        /// absent.
        /// </summary>
        public FileMapFieldNameNotDefinedException( long tenant)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
        }

        public override string Message
        {
            get
            {
                // Key FileMapFieldNameNotDefinedException.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapFieldNameNotDefinedException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map field sequence number is not defined in fileMap
    /// </summary>
    [Serializable]
    public class FileMapFieldSequenceNumberNotDefinedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;

        /// <summary>
        /// Tenant-only constructor; no field or position is recorded.
        /// </summary>
        public FileMapFieldSequenceNumberNotDefinedException(long tenant)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
        }

        public override string Message
        {
            get
            {
                // Reads FileMapFieldSequenceNumberNotDefinedException.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapFieldSequenceNumberNotDefinedException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// File map field sepearator is not defined in fileMap
    /// </summary>
    [Serializable]
    public class FileMapFieldSepearatorIsNotDefinedException : InValidFileMapException, ISerializable
    {
        private Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        /// <summary>
        /// Import file name passed by the caller.
        /// </summary>
        private string importFileName;

        /// <summary>
        /// Tenant and file name, stored unchanged.
        /// </summary>
        public FileMapFieldSepearatorIsNotDefinedException(long tenant, string importFileName)
        {
            resourceManager = new Obrobex.Moneyware.Framework.Core.ResourceManager.SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFileName = importFileName;

        }

        public override string Message
        {
            get
            {
                // The key keeps the spelling "Sepearator" used in the class name, so the resource
                // entry must match that spelling exactly.
                this.message = resourceManager.GetResource(tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapFieldSepearatorIsNotDefinedException").ToString();
                return message;
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Serializes only base data, like every other type in this file.
            base.GetObjectData(info, context);
        }
    }

    #endregion
}
