/*
 * Raised when the header fields of a named layout are not valid. A tenant resource lookup is
 * created at construction, and each read of Message queries it with the tenant, the thread's UI
 * culture name and this class's key.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapInValidHeaderFieldsException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string importFileMapName;

        public FileMapInValidHeaderFieldsException(long tenant, string importFileMapName)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFileMapName = importFileMapName;
        }

        public override string Message
        {
            get
            {
                // Because the culture is read here, the language is that of the thread reading
                // Message, not of the thread that threw.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInValidHeaderFieldsException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
