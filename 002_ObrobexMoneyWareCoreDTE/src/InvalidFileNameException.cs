/*
 * Signals a file whose name does not fit the pattern in its file map. The tenant, the file name
 * and the pattern are kept, and the text is read from the tenant's DTEException resources when
 * Message is accessed.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
	using Obrobex.Moneyware.Framework.Core.ResourceManager;
	using System;
	using System.Runtime.Serialization;
	using System.Threading;

	[Serializable]
	public class InvalidFileNameException : InValidFileMapException, ISerializable
	{
		private SqlResourceProvider resourceManager;
		private string message;
		private long tenant;
		private string fileName;
		private string filePattern;

		public InvalidFileNameException(long tenant, string fileName, string filePattern)
		{
			this.resourceManager = new SqlResourceProvider(tenant);
			this.tenant = tenant;
			this.fileName = fileName;
			this.filePattern = filePattern;
		}

		public override string Message
		{
			get
			{
				// The fetched text is returned unchanged, in the culture current on the thread
				// reading Message. A null lookup result would fail at ToString.
				this.message = this.resourceManager.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "InvalidFileNameException").ToString();
				return this.message;
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
