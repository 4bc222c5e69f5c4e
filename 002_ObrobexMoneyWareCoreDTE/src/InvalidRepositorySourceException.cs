/*
 * Reports a repository source that is not valid. It derives from Exception directly, so only a
 * handler for this type or a broader one catches it. Its text is looked up from the tenant's
 * resources when read.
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
	public class InvalidRepositorySourceException : Exception, ISerializable
	{
		private SqlResourceProvider resourceManager;
		private string message;
		private long tenant;

		public InvalidRepositorySourceException(long tenant)
		{
			this.resourceManager = new SqlResourceProvider(tenant);
			this.tenant = tenant;
		}

		public override string Message
		{
			get
			{
				// A new lookup runs on every read, in the reading thread's UI culture. The message
				// field holds only the latest result.
				this.message = this.resourceManager.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "InvalidRepositorySourceException").ToString();
				return this.message;
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
