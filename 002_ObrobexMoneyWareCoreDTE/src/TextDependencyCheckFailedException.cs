/*
 * Reports a failed text dependency check, under DependencyCheckFailedException. The failing
 * expression is kept and filled into the tenant's localized template whenever Message is read.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
	using Obrobex.Moneyware.Framework.Core.ResourceManager;
	using System;
	using System.Runtime.Serialization;
	using System.Threading;

	[Serializable]
	public class TextDependencyCheckFailedException : DependencyCheckFailedException, ISerializable
	{
		private SqlResourceProvider resourceProvider;
		private long tenant;
		private string message;
		/// <summary>
		/// This default is always overwritten by the constructor argument.
		/// </summary>
		private string failedexpression = string.Empty;

		public TextDependencyCheckFailedException(long tenantId, string failedExpression)
		{
			this.resourceProvider = new SqlResourceProvider(tenantId);
			tenant = tenantId;
			failedexpression = failedExpression;
		}

		public override string Message
		{
			get
			{
				this.message = this.resourceProvider.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "TextDependencyCheckFailedException").ToString();
				// All {0} markers become the expression, and a null expression removes them. For
				// example, "{0} did not hold" with "Code = 'A'" gives "Code = 'A' did not hold".
				message = message.Replace("{0}", failedexpression);
				return this.message;
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
