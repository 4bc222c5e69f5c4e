/*
 * Signals a file map that defines a transformation it cannot use for an attribute. The tenant and
 * the attribute name are kept, and the tenant's localized text for this error is looked up each
 * time Message is read.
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
	public class FileMapInvalidTransformationDefinedException : InValidFileMapException, ISerializable
	{
		private SqlResourceProvider resourceManager;
		private string message;
		private long tenant;
		private string attributeName;
		public FileMapInvalidTransformationDefinedException(long tenant, string attributeName)
		{
			this.resourceManager = new SqlResourceProvider(tenant);
			this.tenant = tenant;
			this.attributeName = attributeName;
		}

		public override string Message
		{
			get
			{			
				// The culture is taken at read time, so a handler on another thread may get a
				// different language than the code that threw. The stored text is returned without
				// substitution.
				this.message = this.resourceManager.GetResource(this.tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInvalidTransformationDefinedException").ToString();
				return this.message;
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	}
}
