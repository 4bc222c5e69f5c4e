/*
 * Reports an aggregator defined wrongly for a field. The field name fills the {0} slot of the
 * localized text fetched on each Message read.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapInvalidFieldAggregatorDefinedException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string fieldName;
        /// <summary>
        /// One SqlResourceProvider is created per exception, tied to the tenant passed in.
        /// </summary>
        public FileMapInvalidFieldAggregatorDefinedException(long tenant, string fieldName) {
            this.resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
        }

        public override string Message
        {
            get
            {
                // The UI culture is taken when Message is read, so the same instance can yield
                // different languages on different threads.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name,
                                                              ExceptionConstants.DTEEXCEPTION,
                                                              ExceptionConstants.FILEMAPINVALIDFIELDAGGREGATORDEFINEDEXCEPTION).ToString();
                message = message.Replace("{0}", fieldName);
                return message;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
