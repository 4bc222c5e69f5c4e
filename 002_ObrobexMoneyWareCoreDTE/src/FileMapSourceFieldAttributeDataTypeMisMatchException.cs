/*
 * Raised when a source field's data type does not match the data type of the attribute it maps to.
 * The constructor keeps the field name and both type names. Message returns the tenant's stored
 * text for this class's key in the reading thread's UI culture.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapSourceFieldAttributeDataTypeMisMatchException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string sourceField;
        string fieldDataType;
        string attributeDataType;

        /// <summary>
        /// The arguments go source field, then the field's own type, then the attribute's type;
        /// swapping the two types is not caught here.
        /// </summary>
        public FileMapSourceFieldAttributeDataTypeMisMatchException(long tenant, string sourceField, string fieldDataType, string attributeDataType)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.sourceField = sourceField;
            this.fieldDataType = fieldDataType;
            this.attributeDataType = attributeDataType;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapSourceFieldAttributeDataTypeMisMatchException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
