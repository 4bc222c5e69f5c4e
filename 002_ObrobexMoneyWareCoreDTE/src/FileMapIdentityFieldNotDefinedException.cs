/*
 * Signals a file map with no identity field, grouped under InValidFileMapException. It holds only
 * the tenant and a resource provider built for that tenant, and reads its fixed text from the
 * DTEException group whenever Message is asked for.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
	using Obrobex.Moneyware.Framework.Core.ResourceManager;
	using System;
	using System.Runtime.Serialization;
	using System.Threading;

	[Serializable]
	public class FileMapIdentityFieldNotDefinedException : InValidFileMapException, ISerializable
	{
		private SqlResourceProvider resourceManager;
		private string message;
		private long tenant;

		public FileMapIdentityFieldNotDefinedException(long tenant)
		{
			this.resourceManager = new SqlResourceProvider(tenant);
			this.tenant = tenant;			
		}

		public override string Message
		{
			get
			{
				// No placeholders are filled in, so the stored text is returned as it is, in
				// whatever UI culture the reading thread has.
				this.message = this.resourceManager.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapIdentityFieldNotDefinedException").ToString();
				return this.message;
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
