/*
 * Reports a field value holding characters that are not allowed, under ValidationFailedException.
 * The tenant, the value and the list of offending characters are captured at construction, and
 * Message builds the localized text from them.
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
	public class InvalidSpecialCharacterException : ValidationFailedException, ISerializable
	{
		private SqlResourceProvider resourceProvider;
		private long tenant;
		private string message;
		private string fieldvalue;
		private string specialcharacters;
		public InvalidSpecialCharacterException(long tenantId, string fieldValue,string specialChar)
		{
			this.resourceProvider = new SqlResourceProvider(tenantId);
			tenant = tenantId;
			fieldvalue = fieldValue;
			specialcharacters = specialChar;
		}

		public override string Message
		{
			get
			{			
				this.message = this.resourceProvider.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "InvalidSpecialCharacterException").ToString();
				// {0} is replaced before {1}, so a value that itself contains {1} also receives
				// the character list. Replace with a null argument drops the marker. For example,
				// "{0} has invalid characters {1}" with "A#B" and "#" gives "A#B has invalid
				// characters #".
				message = message.Replace("{0}", fieldvalue);
				message = message.Replace("{1}", specialcharacters);
				return this.message;
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
