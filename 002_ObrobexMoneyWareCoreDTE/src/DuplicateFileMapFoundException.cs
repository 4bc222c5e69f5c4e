/*
 * Reports a duplicate file map for a tenant. It keeps only the tenant and a resource provider
 * built for it, and each read of Message fetches the text for the calling thread's UI culture.
 */
using System;
using System.Threading;
using System.Runtime.Serialization;
using Obrobex.Moneyware.Framework.Core.ResourceManager;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable()]
    public class DuplicateFileMapFoundException : Exception, System.Runtime.Serialization.ISerializable
    {
        private SqlResourceProvider resourceManager;
        private long tenant;
        private string message;

        public DuplicateFileMapFoundException(long tenant) 
        {
            this.resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
        }

        public override string Message 
        { 
            get
            {
                // No placeholders are filled. This type derives from Exception directly, not from
                // InValidFileMapException, so a catch for the file-map base type does not catch
                // it.
                message = resourceManager.GetResource(this.tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "DuplicateFileMapFoundException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

    }
}
