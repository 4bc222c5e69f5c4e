/*
 * Reports a failed date dependency check, as one of the DependencyCheckFailedException family. The
 * failing expression is stored and put into the tenant's localized text each time Message is read.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
	using Obrobex.Moneyware.Framework.Core.ResourceManager;
	using System;
	using System.Runtime.Serialization;
	using System.Threading;

	[Serializable]
	public class DateDependencyCheckFailedException : DependencyCheckFailedException, ISerializable
	{
		private SqlResourceProvider resourceProvider;
		private long tenant;
		private string message;
		/// <summary>
		/// The empty-string initializer is replaced in the constructor by the argument, so it holds
		/// whatever the caller passed, including null.
		/// </summary>
		private string failedexpression = string.Empty;

		public DateDependencyCheckFailedException(long tenantId, string failedExpression)
		{
			this.resourceProvider = new SqlResourceProvider(tenantId);
			tenant = tenantId;
			failedexpression = failedExpression;
		}

		public override string Message
		{
			get
			{
				this.message = this.resourceProvider.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "DateDependencyCheckFailedException").ToString();
				// Every {0} becomes the failed expression, and a null expression removes the
				// marker. For example, "Check failed: {0}" with "StartDate < EndDate" gives "Check
				// failed: StartDate < EndDate".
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
