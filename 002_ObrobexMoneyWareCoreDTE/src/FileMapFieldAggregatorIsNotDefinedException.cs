/*
 * Reports a field with no aggregator defined, inserting the field name into the localized text
 * whenever Message is read.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapFieldAggregatorIsNotDefinedException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string fieldName;
        public FileMapFieldAggregatorIsNotDefinedException(long tenant, string fieldName) {
            this.resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
        }

        public override string Message
        {
            get
            {
                // The result of GetResource is converted with ToString, so the lookup must return
                // a value for this key and culture.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name,
                                                              ExceptionConstants.DTEEXCEPTION,
                                                              ExceptionConstants.FILEMAPFIELDAGGREGATORISNOTDEFINEDEXCEPTION).ToString();
                // Replace swaps every {0}, not just the first, so "Field {0}: set an aggregator
                // for {0}" with "Total" shows the name twice.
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
