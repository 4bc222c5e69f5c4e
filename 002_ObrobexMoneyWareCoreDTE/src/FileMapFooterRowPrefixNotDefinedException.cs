/*
 * Raised when a footer row prefix is required but not defined. It carries only the tenant, and
 * Message returns that tenant's stored text for this class's key in the current UI culture.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapFooterRowPrefixNotDefinedException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;

        public FileMapFooterRowPrefixNotDefinedException(long tenant)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
        }

        /// <summary>
        /// Because Message is overridden, readers see the looked-up text, whatever message the base
        /// class holds.
        /// </summary>
        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapFooterRowPrefixNotDefinedException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
