/*
 * Raised when a layout's count-check field is not numeric. The tenant, layout name, field name and
 * data type are kept, and Message fetches the localized entry for this class's key from the tenant
 * store each time.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapNonNumericCheckCountFieldException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string importFileMapName;
        string fieldName;
        string fieldDataType;

        /// <summary>
        /// No text goes to the base constructor; the Message override below is the only source of
        /// the message, and Exception.ToString reads it too.
        /// </summary>
        public FileMapNonNumericCheckCountFieldException(long tenant, string importFileMapName, string fieldName, string fieldDataType)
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
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapNonNumericCheckCountFieldException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
