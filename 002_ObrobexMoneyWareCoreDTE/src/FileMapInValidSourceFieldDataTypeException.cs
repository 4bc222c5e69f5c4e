/*
 * Raised when a source field's data type is not valid. It keeps the field name and type, and
 * Message looks up the tenant's localized text for this class's key each time it is read.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapInValidSourceFieldDataTypeException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string sourceField;
        string sourceFieldDataType;

        public FileMapInValidSourceFieldDataTypeException(long tenant, string sourceField, string sourceFieldDataType)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.sourceField = sourceField;
            this.sourceFieldDataType = sourceFieldDataType;
        }

        public override string Message
        {
            get
            {
                // The culture name comes from the thread reading Message, so a log writer and a UI
                // thread with different cultures may get different text for one instance.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInValidSourceFieldDataTypeException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
