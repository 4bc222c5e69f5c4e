/*
 * Reports paging parameters that were rejected. It inherits from Exception directly, outside the
 * file-map and validation groups, and fetches its localized text on each Message read.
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
	public class InvalidPagingParametersException : Exception, ISerializable
	{
		private SqlResourceProvider resourceProvider;
		private long tenant;
		public InvalidPagingParametersException(long tenant)
		{
			this.resourceProvider = new SqlResourceProvider(tenant);
			this.tenant = tenant;			
		}

		public override string Message
		{
			get
			{				
				// The result is not cached, so every read makes a new provider call in the reading
				// thread's UI culture.
				return this.resourceProvider.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "InvalidPagingParametersException").ToString();
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
