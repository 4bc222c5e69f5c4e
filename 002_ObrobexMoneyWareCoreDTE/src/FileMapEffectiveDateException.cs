/*
 * Signals a file map whose effective date clashes with the business date, grouped under
 * InValidFileMapException. The tenant and both DateTime values are taken at construction, and
 * Message returns the tenant's localized text for this key.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
	using Obrobex.Moneyware.Framework.Core.ResourceManager;
	using System;
	using System.Runtime.Serialization;
	using System.Threading;

	[Serializable]
	public class FileMapEffectiveDateException : InValidFileMapException, ISerializable
	{
		private SqlResourceProvider resourceManager;
		private string message;
		private long tenant;
		private DateTime effectiveDate;
		private DateTime businessDate;

		public FileMapEffectiveDateException(long tenant, DateTime effectiveDate, DateTime businessDate)
		{
			this.resourceManager = new SqlResourceProvider(tenant);
			this.tenant = tenant;
			this.effectiveDate = effectiveDate;
			this.businessDate = businessDate;
		}

		public override string Message
		{
			get
			{
				// The lookup is repeated on each read and uses the reading thread's UI culture.
				// The stored text is returned without placeholder replacement.
				this.message = this.resourceManager.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapEffectiveDateException").ToString();
				return this.message;
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
