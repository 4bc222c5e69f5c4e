/*
 * Reports a field value that does not match an expected date format, under
 * ValidationFailedException. The constructor stores the tenant, the raw value and the format
 * details. Message fetches the localized template and fills in {0} and {1} from them.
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
	public class InValidDateFormatException : ValidationFailedException, ISerializable
	{
		private SqlResourceProvider resourceProvider;
		private long tenant;
		private string message;
		private string fieldvalue;
		private string format;
		public InValidDateFormatException(long tenantId, string fieldValue,string formatDetails)
		{
			this.resourceProvider = new SqlResourceProvider(tenantId);
			tenant = tenantId;
			fieldvalue = fieldValue;
			format = formatDetails;
		}

		public override string Message
		{
			get
			{			
				this.message = this.resourceProvider.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "InValidDateFormatException").ToString();
				// The two substitutions run in a fixed order. Any {1} inside the value is later
				// replaced by the format as well. A null argument removes its marker instead of
				// inserting text. For example, "{0} is not in format {1}" with "31/13/2020" and
				// "dd/MM/yyyy" gives "31/13/2020 is not in format dd/MM/yyyy".
				message = message.Replace("{0}", fieldvalue);
				message = message.Replace("{1}", format);
				return this.message;
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
