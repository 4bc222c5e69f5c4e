/*
 * Raised when a named layout has no detail definition to work with. Message fetches the tenant's
 * localized text for this class's key from the resource store each time it is read.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapDetailNullReferenceException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string importFileMapName;

        /// <summary>
        /// The layout name is stored, but the message comes solely from the resource entry.
        /// </summary>
        public FileMapDetailNullReferenceException(long tenant, string importFileMapName)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFileMapName = importFileMapName;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapDetailNullReferenceException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
