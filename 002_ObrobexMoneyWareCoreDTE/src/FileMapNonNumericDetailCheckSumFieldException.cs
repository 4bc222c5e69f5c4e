/*
 * Raised when a layout's detail checksum field has a non-numeric data type. The constructor
 * records the layout name, the field name and its data type. Message returns the tenant's
 * localized text for this class's key, looked up again on each read.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapNonNumericDetailCheckSumFieldException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string importFileMapName;
        string fieldName;
        string fieldDataType;

        public FileMapNonNumericDetailCheckSumFieldException(long tenant,string importFileMapName, string fieldName,string fieldDataType)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFileMapName = importFileMapName;
            this.fieldName = fieldName;
            this.fieldDataType = fieldDataType;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapNonNumericDetailCheckSumFieldException").ToString();
                return message;
            }
        }

        /// <summary>
        /// Only base exception data is serialized; the layout name, field name and data type are
        /// not added to info.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
