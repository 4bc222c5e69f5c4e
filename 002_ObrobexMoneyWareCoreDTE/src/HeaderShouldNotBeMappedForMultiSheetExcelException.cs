/*
 * Reports that header fields were mapped in a multi-sheet Excel map. The text is fetched on each
 * Message read and returned as stored, without inserting any value.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class HeaderShouldNotBeMappedForMultiSheetExcelException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string importFilemapName;
        /// <summary>
        /// Prepares the per-tenant provider. The tenant is also kept because GetResource is called
        /// with it again.
        /// </summary>
        public HeaderShouldNotBeMappedForMultiSheetExcelException(long tenant, string importFilemapName)
        {
            this.resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.importFilemapName = importFilemapName;
        }
        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name,
                                                              ExceptionConstants.DTEEXCEPTION,
                                                              ExceptionConstants.HEADERSHOULDNOTBEMAPPEDFORMULTISHEETEXCELEXCEPTION).ToString();
                return message;
            }
        }

        /// <summary>
        /// Adds nothing to info beyond what the base exception writes.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
