/*
 * Reports a date field value that falls before the business date. It keeps the tenant, a resource
 * provider and two strings. On each read, Message fetches the template for the current UI culture
 * and fills the field value at {0} and the business date at {1}.
 */
using System;
using System.Threading;
using System.Runtime.Serialization;
using Obrobex.Moneyware.Framework.Core.ResourceManager;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable()]
    public class DateValueBeforeBusinessDateException : ValidationFailedException, System.Runtime.Serialization.ISerializable
    {
        public DateValueBeforeBusinessDateException(long tenantId, string fieldValue, string businessDate) 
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
                message = resourceProvider.GetResource(this.tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "DateValueBeforeBusinessDateException").ToString();
                // Both values are inserted exactly as the thrower passed them; the class makes no
                // date comparison of its own.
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
