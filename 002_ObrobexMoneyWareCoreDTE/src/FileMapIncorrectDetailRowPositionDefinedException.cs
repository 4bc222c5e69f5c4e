/*
 * Signals a file map whose detail row position is wrong. The constructor records the tenant, the
 * detail row prefix and a nullable position. Message later fetches the tenant's localized text
 * under a key equal to the class name.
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
	public class FileMapIncorrectDetailRowPositionDefinedException : InValidFileMapException, ISerializable
	{
		private SqlResourceProvider resourceManager;
		private string message;
		private long tenant;
		private string detailRowPrefix;
		private int? detailRowPosition;
		public FileMapIncorrectDetailRowPositionDefinedException(long tenant, string detailRowPrefix, int? detailRowPosition)
		{
			this.resourceManager = new SqlResourceProvider(tenant);
			this.tenant = tenant;
			this.detailRowPrefix = detailRowPrefix;
			this.detailRowPosition = detailRowPosition;
		}

		public override string Message
		{
			get
			{				
				// Each read overwrites the message field with a fresh lookup, so a UI culture that
				// changes between reads gives text in the new language. A null result from
				// GetResource would fail at ToString.
				this.message = this.resourceManager.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapIncorrectDetailRowPositionDefinedException").ToString();
				return this.message;
			}
		}

		/// <summary>
		/// What goes into info is left entirely to the base class.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
