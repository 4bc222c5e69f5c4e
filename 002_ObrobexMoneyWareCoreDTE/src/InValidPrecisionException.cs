/*
 * Reports a field value whose precision differs from the expected one, as a
 * ValidationFailedException. The value and the expected precision are kept as strings and filled
 * into the tenant's localized template each time Message is read.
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
	public class InValidPrecisionException : ValidationFailedException, ISerializable
	{
		private SqlResourceProvider resourceProvider;
		private long tenant;
		private string message;
		private string fieldvalue;
		private string expectedprecision;
		public InValidPrecisionException(long tenantId, string fieldValue, string expectedPrecision)
		{
			this.resourceProvider = new SqlResourceProvider(tenantId);
			tenant = tenantId;
			fieldvalue = fieldValue;
			expectedprecision = expectedPrecision;
		}

		public override string Message
		{
			get
			{			
				this.message = this.resourceProvider.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "InValidPrecisionException").ToString();
				// The value replaces every {0}, and then the expected precision replaces every
				// {1}, including any {1} that came in with the value. A null argument just removes
				// its marker. For example, "{0} must have {1} decimals" with "1.2345" and "2"
				// gives "1.2345 must have 2 decimals".
				message = message.Replace("{0}", fieldvalue);
				message = message.Replace("{1}", expectedprecision);
				return this.message;
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
