/*
 * Reports a date field value earlier than the lock date. The constructor keeps the tenant, a
 * resource provider for it, and both values as strings. Each read of Message fetches the tenant's
 * template for the current UI culture and puts the field value at {0} and the lock date at {1}.
 */
using System;
using System.Threading;
using System.Runtime.Serialization;
using Obrobex.Moneyware.Framework.Core.ResourceManager;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable()]
    public class DateValueBeforeLockDateException : ValidationFailedException, System.Runtime.Serialization.ISerializable
    {
        public DateValueBeforeLockDateException(long tenantId, string fieldValue, string lockDate) 
        {
            resourceProvider = new SqlResourceProvider(tenantId);
            this.tenant = tenantId;
            this.fieldvalue = fieldValue;
            this.lockdate = lockDate;
        }       

        public override string Message
        {
            get
            { 
                message = resourceProvider.GetResource(this.tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "DateValueBeforeLockDateException").ToString();
                // Replacement runs {0} first, then {1}. If the field value text itself contained
                // {1}, that text would also be replaced by the lock date.
                message = message.Replace("{0}", fieldvalue);
                message = message.Replace("{1}", lockdate);
                return message;
            
            }
        }

        private SqlResourceProvider resourceProvider;
        private long tenant;
        private string message;
        private string fieldvalue;
        private string lockdate;

        public override void GetObjectData (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    
}
