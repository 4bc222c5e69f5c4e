/*
 * Reports a failed numeric dependency check, grouped under DependencyCheckFailedException. The
 * tenant and the failing expression are captured, and Message fills that expression into localized
 * text fetched on every read.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
	using Obrobex.Moneyware.Framework.Core.ResourceManager;
	using System;
	using System.Runtime.Serialization;
	using System.Threading;

	[Serializable]
	public class NumericDependencyCheckFailedException : DependencyCheckFailedException, ISerializable
	{
		private SqlResourceProvider resourceProvider;
		private long tenant;
		private string message;
		/// <summary>
		/// The constructor overwrites this default, so a null argument leaves the field null.
		/// </summary>
		private string failedexpression = string.Empty;

		public NumericDependencyCheckFailedException(long tenantId, string failedExpression)
		{
			this.resourceProvider = new SqlResourceProvider(tenantId);
			tenant = tenantId;
			failedexpression = failedExpression;
		}

		public override string Message
		{
			get
			{
				this.message = this.resourceProvider.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "NumericDependencyCheckFailedException").ToString();
				// Replace fills every {0} with the expression and removes it when the expression
				// is null. For example, "Rule {0} failed" with "Amount > 0" gives "Rule Amount > 0
				// failed".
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
