/*
 * Reports a date field value that falls on a holiday. Only the tenant and the field value are
 * kept, and each read of Message fetches the tenant's template for the current UI culture and puts
 * the field value at {0}.
 */
using System;
using System.Threading;
using System.Runtime.Serialization;
using Obrobex.Moneyware.Framework.Core.ResourceManager;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable()]
    public class DateValueIsHolidayException : ValidationFailedException, System.Runtime.Serialization.ISerializable
    {
        public DateValueIsHolidayException(long tenantId, string fieldValue) 
        {
            resourceProvider = new SqlResourceProvider(tenantId);
            this.tenant = tenantId;
            this.fieldvalue = fieldValue;
           
        }       

        public override string Message
        {
            get
            { 
                message = resourceProvider.GetResource(this.tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "DateValueIsHolidayException").ToString();
                // No holiday date is passed in, so {0} is the only placeholder filled, and a null
                // field value removes it.
                message = message.Replace("{0}", fieldvalue);
                return message;
            
            }
        }

        private SqlResourceProvider resourceProvider;
        private long tenant;
        private string message;
        private string fieldvalue;
       

        public override void GetObjectData (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    
}
