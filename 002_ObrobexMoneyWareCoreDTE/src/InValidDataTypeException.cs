/*
 * Reports a field value that does not fit its declared data type, as one of the
 * ValidationFailedException family. The value and the type name are stored at construction and put
 * into the tenant's localized text each time Message is read.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
	using Obrobex.Moneyware.Framework.Core.ResourceManager;
	using System;
	using System.Runtime.Serialization;
	using System.Threading;

	[Serializable]
	public class InValidDataTypeException : ValidationFailedException, ISerializable
	{
		private SqlResourceProvider resourceProvider;
		private long tenant;
		private string message;
		private string fieldvalue;
		private string datatype;
		public InValidDataTypeException(long tenantId, string fieldValue, string dataType)
		{
			this.resourceProvider = new SqlResourceProvider(tenantId);
			tenant = tenantId;
			fieldvalue = fieldValue;
			datatype = dataType;
		}

		public override string Message
		{
			get
			{			
				this.message = this.resourceProvider.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "InValidDataTypeException").ToString();
				// Replace swaps every {0}, and a null value simply removes the marker. {0} is
				// filled first, so a value that itself contains {1} gets that marker replaced by
				// the data type too. For example, "Value {0} is not {1}" with "12a" and "Decimal"
				// gives "Value 12a is not Decimal".
				message = message.Replace("{0}", fieldvalue);
				message = message.Replace("{1}", datatype);
				return this.message;
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
