/*
 * Reports that no connection string was found for a tenant. The constructor creates a resource
 * provider for that tenant, and each read of Message fetches the text for the calling thread's
 * current UI culture.
 */
using System;
using System.Threading;
using System.Runtime.Serialization;
using Obrobex.Moneyware.Framework.Core.ResourceManager;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable()]
    public class ConnectionStringNotFoundException : Exception, System.Runtime.Serialization.ISerializable
    {
        private SqlResourceProvider resourceManager;
        private long tenant;
        private string message;

        public ConnectionStringNotFoundException(long tenant) 
        {
            this.resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
        }

        public override string Message 
        { 
            get
            {
                // The fetched text is returned as it is, with no placeholders filled, and it is
                // fetched again on every read rather than cached.
                message = resourceManager.GetResource(this.tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "ConnectionStringNotFoundException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

    }
}
