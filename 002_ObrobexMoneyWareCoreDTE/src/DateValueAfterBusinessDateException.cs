/*
 * Reports a date field value that falls after the business date. The constructor keeps the tenant,
 * a resource provider for it, and both values as strings. Each read of Message fetches the
 * tenant's template for the reading thread's UI culture and puts the field value at {0} and the
 * business date at {1}.
 */
using System;
using System.Threading;
using System.Runtime.Serialization;
using Obrobex.Moneyware.Framework.Core.ResourceManager;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable()]
    public class DateValueAfterBusinessDateException : ValidationFailedException, System.Runtime.Serialization.ISerializable
    {
        public DateValueAfterBusinessDateException(long tenantId, string fieldValue, string businessDate) 
        {
            resourceProvider = new SqlResourceProvider(tenantId);
            this.tenant = tenantId;
            this.fieldvalue = fieldValue;
            this.businessdate = businessDate;
        }       

        public override string Message
        {
            get
            { 
                message = resourceProvider.GetResource(this.tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "DateValueAfterBusinessDateException").ToString();
                // The strings go in verbatim, with no date parsing or formatting. A null string
                // removes its placeholder rather than throwing, since String.Replace treats a null
                // replacement as empty.
                message = message.Replace("{0}", fieldvalue);
                message = message.Replace("{1}", businessdate);
                return message;
            
            }
        }

        private SqlResourceProvider resourceProvider;
        private long tenant;
        private string message;
        private string fieldvalue;
        private string businessdate;

        public override void GetObjectData (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    
}
