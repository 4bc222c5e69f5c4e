/*
 * Raised when the checksum field named for a layout's detail rows cannot be found. The constructor
 * records the tenant, the layout name and both field names, and creates a resource lookup for the
 * tenant. Message returns the stored text for this class's key as it stands, and reads it again on
 * every access.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapDetailCheckSumFieldNotFoundException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string importFileMapName;
        string fieldName;
        string checksumDetailFieldName;

        public FileMapDetailCheckSumFieldNotFoundException(long tenant, string importFileMapName, string fieldName, string checksumDetailFieldName)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFileMapName = importFileMapName;
            this.fieldName = fieldName;
            this.checksumDetailFieldName = checksumDetailFieldName;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapDetailCheckSumFieldNotFoundException").ToString();
                return message;
            }
        }

        /// <summary>
        /// Only the base exception state is serialized; the tenant and names stored here are not
        /// added to info.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
