/*
 * Reports an entity name that the configuration does not contain. It derives from Exception
 * directly. The tenant and the entity name are stored, and Message puts the name into the tenant's
 * localized text.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
	using Obrobex.Moneyware.Framework.Core.ResourceManager;
	using System;
	using System.Runtime.Serialization;
	using System.Security;
	using System.Security.Permissions;
	using System.Threading;

	[Serializable]
	public class EntityNotFoundInConfigurationException : Exception, ISerializable
	{
		private SqlResourceProvider resourceProvider;
		private long tenant;
		private string entityFullName;
        private string message;
		public EntityNotFoundInConfigurationException(long tenant, string entityName)
		{
			this.resourceProvider = new SqlResourceProvider(tenant);
			this.tenant = tenant;
			this.entityFullName = entityName;
		}

		public override string Message
		{
			get
			{				
                // The resource key here is "EntityNotFoundInConfiguration", without the Exception
                // suffix the other keys carry, so the stored text must use that key. The culture
                // is read at access time.
                this.message = this.resourceProvider.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "EntityNotFoundInConfiguration").ToString();
                // Every {0} becomes the entity name. A null name removes the marker.
                this.message = message.Replace("{0}", entityFullName);
				return this.message;
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
