/*
 * Raised when a file layout cannot be found. Like the import log error, it derives straight from
 * Exception, so it falls outside catches for InValidFileMapException.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapNotFoundException : Exception, ISerializable
    {
        SqlResourceProvider resourceManager;
        long tenant;
        string message;

        public FileMapNotFoundException(long tenant)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
        }

        public override string Message
        {
            get
            {
                // Only the tenant selects the text; no layout identifier is kept or shown.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapNotFoundException").ToString();
                return message;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
