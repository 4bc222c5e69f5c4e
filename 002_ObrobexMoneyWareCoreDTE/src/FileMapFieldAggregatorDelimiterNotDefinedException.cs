/*
 * Raised when an aggregator field has no delimiter defined. Message fetches localized text from
 * the tenant store and puts the field name in place of '{0}'.
 */
using Obrobex.Moneyware.Framework.Core.ResourceManager;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable]
    public class FileMapFieldAggregatorDelimiterNotDefinedException : InValidFileMapException, ISerializable
    {
        SqlResourceProvider resourceManager;
        string message;
        long tenant;
        string fieldName;

        public FileMapFieldAggregatorDelimiterNotDefinedException(long tenant, string fieldName)
        {
            resourceManager = new SqlResourceProvider(tenant);
            this.tenant = tenant;
            this.fieldName = fieldName;
        }

        public override string Message
        {
            get
            {
                // The key spells 'Deliminator', unlike the class name; the entry is found by this
                // text.
                message = resourceManager.GetResource(tenant, Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "FileMapFieldAggregatorDeliminatorNotDefinedException").ToString();
                // With fieldName 'Address' and stored text '{0} has no delimiter', Message returns
                // 'Address has no delimiter'.
                message = message.Replace("{0}", fieldName);
                return message;
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
