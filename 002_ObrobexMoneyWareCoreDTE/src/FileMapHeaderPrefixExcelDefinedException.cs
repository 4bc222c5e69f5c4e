/*
 * Raised when a header row prefix is defined for an Excel layout. Its text comes from the tenant
 * resource store under the group DTEException and this class's key, in the current UI culture.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapHeaderPrefixExcelDefinedException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string headerRowPrefix;

        public FileMapHeaderPrefixExcelDefinedException(long tenant, string headerRowPrefix)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.headerRowPrefix = headerRowPrefix;
        }

        public override string Message
        {
            get
            {
                // The lookup runs on every read of Message, and Exception.ToString calls Message
                // too, so each such call queries the store again.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapHeaderPrefixExcelDefinedException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
