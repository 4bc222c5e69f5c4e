/*
 * Reports a complex-type mapping left undefined for an attribute. It keeps the tenant and the
 * attribute name, and builds the localized text only when Message is read.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapComplexTypeMappingNotDefinedException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string attributeName;
        /// <summary>
        /// Creates a resource provider per instance for the tenant. The tenant is kept as well
        /// because every lookup passes it again.
        /// </summary>
        public FileMapComplexTypeMappingNotDefinedException(long tenant, string attributeName) {
            this.resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.attributeName = attributeName;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name,
                                                              ExceptionConstants.DTEEXCEPTION,
                                                              ExceptionConstants.FILEMAPCOMPLEXTYPEMAPPINGNOTDEFINED).ToString();

                // Swaps each literal {0} for the attribute name, so a stored "No mapping for {0}"
                // with "Address" reads "No mapping for Address". A null name removes the token.
                message = message.Replace("{0}", attributeName);
                return message;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
