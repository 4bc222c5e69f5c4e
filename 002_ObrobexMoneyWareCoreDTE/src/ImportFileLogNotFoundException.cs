/*
 * Raised when an import log entry cannot be found. It derives directly from Exception, not from
 * InValidFileMapException, so handlers catching that type do not catch this one.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class ImportFileLogNotFoundException : Exception, ISerializable
    {
        SqlResourceProvider resourceManager;
        long tenant;
        string message;

        public ImportFileLogNotFoundException(long tenant)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
        }

        public override string Message
        {
            get
            {
                // The text is looked up per tenant in the current UI culture on every read of
                // Message.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "ImportFileLogNotFoundException").ToString();
                return message;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
