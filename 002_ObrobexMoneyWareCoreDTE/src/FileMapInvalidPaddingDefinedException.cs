/*
 * Raised when the padding defined for a field is not valid. The field name and tenant are kept,
 * and Message fetches the localized text for this class's key from the tenant store each time it
 * is read.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapInvalidPaddingDefinedException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string fieldName;

        public FileMapInvalidPaddingDefinedException(long tenant, string fieldName)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInvalidPaddingDefinedException").ToString();
                return message;
            }
        }

        /// <summary>
        /// Serialization writes only the base exception data, so the field name does not travel
        /// with a serialized copy.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
