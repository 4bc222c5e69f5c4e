/*
 * Raised when a layout's checksum field is of a non-numeric data type. It holds the same values as
 * the detail checksum error but reads its text under its own resource key.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapNonNumericCheckSumFieldException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string importFileMapName;
        string fieldName;
        string fieldDataType;

        public FileMapNonNumericCheckSumFieldException(long tenant, string importFileMapName, string fieldName, string fieldDataType)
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
                // The text depends on the tenant and the reading thread's UI culture, and is
                // fetched fresh each time; the stored names are not inserted into it.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapNonNumericCheckSumFieldException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
