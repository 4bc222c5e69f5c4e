/*
 * Reports that the store of import file maps could not be reached. It derives straight from
 * Exception, so a catch for the file-map or validation base types does not take it. Its text is
 * looked up per read.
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
	public class ImportFileMapStoreNotAccessibleException : Exception, ISerializable
	{
		private SqlResourceProvider resourceProvider;
		private long tenant;
		public ImportFileMapStoreNotAccessibleException(long tenant)
		{
			this.resourceProvider = new SqlResourceProvider(tenant);
			this.tenant = tenant;			
		}

		public override string Message
		{
			get
			{				
				// The lookup result is returned directly and not kept in a field. The language
				// follows the reading thread's UI culture at that moment.
				return this.resourceProvider.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "ImportFileMapStoreNotAccessibleException").ToString();
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
