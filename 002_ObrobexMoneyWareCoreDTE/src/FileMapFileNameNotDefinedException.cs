/*
 * Signals a file map that names no file. As an InValidFileMapException it is caught with the other
 * file-map errors. Only the tenant is kept, and the text comes from that tenant's resource store
 * when Message is read.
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
	public class FileMapFileNameNotDefinedException : InValidFileMapException, ISerializable
	{
		private SqlResourceProvider resourceManager;
		private string message;
		private long tenant;

		public FileMapFileNameNotDefinedException(long tenant)
		{
			this.resourceManager = new SqlResourceProvider(tenant);
			this.tenant = tenant;			
		}

		public override string Message
		{
			get
			{				
				// The lookup runs again on every read and uses the reading thread's UI culture,
				// not the culture at throw time. GetResource must not return null, because
				// ToString is called on its result.
				this.message = this.resourceManager.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapFileNameNotDefinedException").ToString();
				return this.message;
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
