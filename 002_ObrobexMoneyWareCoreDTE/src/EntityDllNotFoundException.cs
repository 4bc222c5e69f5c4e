/*
 * Reports that the library for an entity could not be found. It keeps the tenant and the entity
 * name, and each read of Message fetches the tenant's template for the current UI culture and puts
 * the entity name at {0}.
 */
using System;
using System.Runtime.Serialization;
using Obrobex.Moneyware.Framework.Core.ResourceManager;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable()]
    public class EntityDllNotFoundException:Exception,System.Runtime.Serialization.ISerializable
    {
        private SqlResourceProvider resourceProvider;
        private long tenant;
        private string entityFullName;
        private string message;

        public EntityDllNotFoundException(long tenant, string entityName) 
        {
            resourceProvider = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.entityFullName = entityName;
        }

        public override string Message
        {
            get
            {
                // Unlike every other lookup in these exceptions, the key here, EntityDllNotFound,
                // is not the class name. A null entity name removes {0} from the text.
                message = resourceProvider.GetResource(
                    this.tenant, 
                    System.Threading.Thread.CurrentThread.CurrentUICulture.Name, 
                    "DTEException", 
                    "EntityDllNotFound").ToString()
                    .Replace("{0}", entityFullName);
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
