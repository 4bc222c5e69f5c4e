/*
 * Reports a field value that is not among the allowed values, as a ValidationFailedException. Only
 * the tenant and the value are kept, and the value is put into the localized text whenever Message
 * is read.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
	using Obrobex.Moneyware.Framework.Core.ResourceManager;
	using System;
	using System.Runtime.Serialization;
	using System.Threading;

	[Serializable]
	public class NotFoundInPossibleValueException : ValidationFailedException, ISerializable
	{
		private SqlResourceProvider resourceProvider;
		private long tenant;
		private string message;
		private string fieldvalue;
		public NotFoundInPossibleValueException(long tenantId, string fieldValue)
		{
			this.resourceProvider = new SqlResourceProvider(tenantId);
			tenant = tenantId;
			fieldvalue = fieldValue;
		}

		public override string Message
		{
			get
			{				
				this.message = this.resourceProvider.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "NotFoundInPossibleValueException").ToString();
				// Only {0} is filled, so any other marker in the stored text stays as written. A
				// null value removes {0}. For example, "{0} is not allowed" with "XYZ" gives "XYZ
				// is not allowed".
				message = message.Replace("{0}", fieldvalue);
				return this.message;
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
