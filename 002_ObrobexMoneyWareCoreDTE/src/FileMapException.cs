/*
 * Defines the errors raised for a badly defined import file map. Each concrete type takes the
 * tenant id and builds a resource provider for it in the constructor. On every read of Message, it
 * looks up the text in the DTEException group, keyed by its own class name, for the calling
 * thread's UI culture. The six detail-section types share one shape and insert nothing into their
 * text; only the sheet-mismatch type fills placeholders. All derive from one abstract base, so a
 * caller can catch every map-definition error in one place.
 */
using System;
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System.Threading;
using System.Runtime.Serialization;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Being abstract with a protected constructor, this class can only be built through a
    /// subclass. It adds no members of its own, so it serves only as a shared catch type.
    /// </summary>
    public abstract class InValidFileMapException : Exception
    {
        protected InValidFileMapException()
        {
        }
    }

    /// <summary>
    /// Message is the fetched resource text with no substitution, so the wording is the same for
    /// every map name passed in.
    /// </summary>
    [Serializable()]
    public class FileMapInvalidDetailSectionKeyColumnPositionIncorrectException : InValidFileMapException, System.Runtime.Serialization.ISerializable
    {
        private SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        private string importFilemapName;

        public FileMapInvalidDetailSectionKeyColumnPositionIncorrectException(long tenant, string importFilemapName) 
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFilemapName = importFilemapName;
        }

        public override string Message
        {
            get
            {
                // The text is fetched again on every read, so it follows the UI culture of
                // whichever thread reads Message, which may differ from the thread that threw.
                message = resourceManager.GetResource(this.tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInvalidDetailSectionKeyColumnPositionIncorrectException").ToString();
                return message;
            }
        }

        /// <summary>
        /// Adds nothing beyond the base Exception data, so the tenant and map name stored here are
        /// not part of the serialized form.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    [Serializable()]
    public class FileMapInvalidDetailSectionDuplicateIdentifierPrefixException : InValidFileMapException, System.Runtime.Serialization.ISerializable
    {
        private SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        private string importFilemapName;

        /// <summary>
        /// One SqlResourceProvider is created per exception instance, at construction, for the
        /// given tenant, and Message reuses it on each read.
        /// </summary>
        public FileMapInvalidDetailSectionDuplicateIdentifierPrefixException(long tenant, string importFilemapName) 
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFilemapName = importFilemapName;
        }

        public override string Message 
        { 
            get
            {
                // The lookup key equals the class name. Renaming the class does not change the
                // key, so the resource entry has to be renamed separately to keep the two equal.
                message = resourceManager.GetResource(this.tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInvalidDetailSectionDuplicateIdentifierPrefixException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    [Serializable()]
    public class FileMapInvalidDetailSectionDuplicateSectionNameException : InValidFileMapException, System.Runtime.Serialization.ISerializable
    {
        private SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        private string importFilemapName;

        /// <summary>
        /// The constructor and Message mirror the types above; only the resource key differs.
        /// </summary>
        public FileMapInvalidDetailSectionDuplicateSectionNameException(long tenant,string importFilemapName) 
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFilemapName = importFilemapName;
        }

        public override string Message 
        { 
            get
            {
                message = resourceManager.GetResource(this.tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInvalidDetailSectionDuplicateSectionNameException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// Paired with the extra-header type below; the two differ only in the key they look up.
    /// </summary>
    [Serializable()]
    public class FileMapInvalidDetailSectionExtraFooterDefinedException : InValidFileMapException, System.Runtime.Serialization.ISerializable
    {
        private SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        private string importFilemapName;

        /// <summary>
        /// The tenant passed in both selects the resource provider and is the first argument of
        /// each lookup in Message.
        /// </summary>
        public FileMapInvalidDetailSectionExtraFooterDefinedException(long tenant, string importFilemapName)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFilemapName = importFilemapName;
        }

        public override string Message 
        { 
            get
            {
                message = resourceManager.GetResource(this.tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInvalidDetailSectionExtraFooterDefinedException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// Shares the shape of the other detail-section types; Message returns the resource text stored
    /// under this class's name.
    /// </summary>
    [Serializable()]
    public class FileMapInvalidDetailSectionDetailNotDefinedException : InValidFileMapException, System.Runtime.Serialization.ISerializable
    {
        private SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        private string importFilemapName;

        public FileMapInvalidDetailSectionDetailNotDefinedException(long tenant, string importFilemapName) 
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFilemapName = importFilemapName;
        }

        public override string Message 
        { 
            get
            {
                message = resourceManager.GetResource(this.tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInvalidDetailSectionDetailNotDefinedException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// Same shape again; only its resource key, its own class name, sets it apart from the
    /// extra-footer type above.
    /// </summary>
    [Serializable()]
    public class FileMapInvalidDetailSectionExtraHeaderDefinedException : InValidFileMapException, System.Runtime.Serialization.ISerializable
    {
        private SqlResourceProvider resourceManager;
        private string message;
        private long tenant;
        private string importFilemapName;

        public FileMapInvalidDetailSectionExtraHeaderDefinedException(long tenant, string importFilemapName) 
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFilemapName = importFilemapName;
        }

        public override string Message 
        { 
            get
            {
                message = resourceManager.GetResource(this.tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInvalidDetailSectionExtraHeaderDefinedException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    /// <summary>
    /// Unlike the detail-section types, this one keeps three strings for its text: the source
    /// field, that field's sheet name and the map field's sheet name.
    /// </summary>
    [Serializable()]
    public class FileMapInvalidSourceFieldSheetNotMatchingException : InValidFileMapException, System.Runtime.Serialization.ISerializable 
	{
        private SqlResourceProvider resourceManager;
        private string message;
        private long tenant;

        private string sourceField;
        private string fieldSheetName;
        private string mapFieldSheetName;

        public FileMapInvalidSourceFieldSheetNotMatchingException(long tenant,string sourceField, string fieldSheetName, string mapFieldSheetName)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.sourceField = sourceField;
            this.fieldSheetName = fieldSheetName;
            this.mapFieldSheetName = mapFieldSheetName; 
        }

        public override string Message 
        { 
            get
            {
                message = resourceManager.GetResource(this.tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInvalidSourceFieldSheetNotMatchingException").ToString();
                // Placeholders are replaced in the order {0}, {1}, {2}. With a template such as
                // Field {0}: sheet {1} does not match {2}, and the values Amount, Sheet1 and
                // Sheet2, the text becomes Field Amount: sheet Sheet1 does not match Sheet2. A
                // null value removes its placeholder, because String.Replace treats a null
                // replacement as empty.
                message = message.Replace("{0}", sourceField);
                message = message.Replace("{1}",fieldSheetName);
                message = message.Replace("{2}",mapFieldSheetName);

                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Only the base data is serialized; the three strings are not written.
            base.GetObjectData(info, context);
        }
	}
}
