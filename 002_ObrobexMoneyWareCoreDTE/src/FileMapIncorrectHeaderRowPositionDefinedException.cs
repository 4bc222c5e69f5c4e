/*
 * Signals a file map whose header row position is wrong. The tenant, the header row prefix and a
 * nullable position are captured at construction, and Message looks up localized text keyed by the
 * class name in the tenant's DTEException resources.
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
	public class FileMapIncorrectHeaderRowPositionDefinedException : InValidFileMapException, ISerializable
	{
		private SqlResourceProvider resourceManager;
		private string message;
		private long tenant;
		private string headerRowPrefix; 
		private int? headerRowPosition;
		public FileMapIncorrectHeaderRowPositionDefinedException(long tenant, string headerRowPrefix, int? headerRowPosition)
		{
			this.resourceManager = new SqlResourceProvider(tenant);
			this.tenant = tenant;
			this.headerRowPrefix = headerRowPrefix;
			this.headerRowPosition = headerRowPosition;
		}

		public override string Message
		{
			get
			{				
				// The text is resolved on every read, in the reading thread's current UI culture,
				// and the message field is replaced each time. ToString needs a non-null lookup
				// result.
				this.message = this.resourceManager.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapIncorrectHeaderRowPositionDefinedException").ToString();
				return this.message;
			}
		}

		/// <summary>
		/// Serialization content is whatever the base class writes.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
