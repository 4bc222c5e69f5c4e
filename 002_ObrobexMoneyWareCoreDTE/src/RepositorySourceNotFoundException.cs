/*
 * Reports that no repository source was found. It sits directly under Exception, apart from the
 * file-map and validation groups, and reads its fixed text from the tenant's DTEException
 * resources whenever Message is accessed.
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
	public class RepositorySourceNotFoundException : Exception, ISerializable
	{
		private SqlResourceProvider resourceManager;
		private string message;
		private long tenant;

		public RepositorySourceNotFoundException(long tenant)
		{
			this.resourceManager = new SqlResourceProvider(tenant);
			this.tenant = tenant;
		}

		public override string Message
		{
			get
			{
				// The lookup is made on every read, in the reading thread's UI culture. A null
				// lookup result would fail at ToString.
				this.message = this.resourceManager.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "RepositorySourceNotFoundException").ToString();
				return this.message;
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
