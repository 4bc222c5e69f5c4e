/*
 * Reports a tenant identifier that was rejected. The provider is still built with that same
 * identifier, and the localized text is fetched from it on each Message read.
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
	public class InvalidTenantException : Exception, ISerializable
	{
		private SqlResourceProvider resourceProvider;
		private long tenant;
		public InvalidTenantException(long tenant)
		{
			this.resourceProvider = new SqlResourceProvider(tenant);
			this.tenant = tenant;			
		}

		public override string Message
		{
			get
			{				
				// The result is returned directly with no caching. The language follows the
				// reading thread's current UI culture.
				return this.resourceProvider.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "InvalidTenantException").ToString();
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
