/*
 * Raised when a detail row prefix is defined for an Excel layout. The given prefix is kept, and
 * Message returns the localized stored entry for this class's key without inserting the prefix.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapDetailPrefixExcelDefinedException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string detailRowPrefix;

        public FileMapDetailPrefixExcelDefinedException(long tenant, string detailRowPrefix)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.detailRowPrefix = detailRowPrefix;
        }

        public override string Message
        {
            get
            {
                // The message field is overwritten on each read, so it holds only the text from
                // the latest lookup.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapDetailPrefixExcelDefinedException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
