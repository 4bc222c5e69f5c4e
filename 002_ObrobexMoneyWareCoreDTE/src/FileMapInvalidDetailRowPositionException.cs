/*
 * Raised when a layout's detail row position conflicts with its header row position. Both
 * positions are nullable, so a layout with either one unset can still be reported. Message gives
 * the tenant's localized text for this class's key.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapInvalidDetailRowPositionException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        int? headerRowPosition;
        int? detailRowPosition;

        /// <summary>
        /// The detail position comes before the header position here, the reverse of the field
        /// order above, so callers must pass them in this order.
        /// </summary>
        public FileMapInvalidDetailRowPositionException(long tenant, int? detailRowPosition, int? headerRowPosition)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.detailRowPosition = detailRowPosition;
            this.headerRowPosition = headerRowPosition;
        }

        public override string Message
        {
            get
            {
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapInvalidDetailRowPositionException").ToString();
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
