/*
 * Reports a tenant that could not be found. The provider is built for that same tenant identifier,
 * and the localized text is fetched from it on every read of Message.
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
	public class TenantNotFoundException : Exception, ISerializable
	{
		private SqlResourceProvider resourceProvider;
		private long tenant;
		public TenantNotFoundException(long tenant)
		{
			this.resourceProvider = new SqlResourceProvider(tenant);
			this.tenant = tenant;			
		}

		public override string Message
		{
			get
			{				
				// Nothing is cached, and the culture is the one current on the thread reading
				// Message, not the one that threw.
				return this.resourceProvider.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "TenantNotFoundException").ToString();
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
