/*
 * Reports a value that failed a conditional check. On each read, Message builds its text from a
 * per-tenant template for the reading thread's UI culture. It replaces {0} with the condition's
 * operator text, {1} with the condition value and {2} with the field value.
 */
using System;
using System.Threading;
using System.Runtime.Serialization;
using Obrobex.Moneyware.Framework.Core.ResourceManager;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable()]
    public class ConditionalValidationFailedException : ValidationFailedException, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// The tenant set here is this class's own field. The implicit base call is the
        /// parameterless constructor, so the base class's tenant stays 0.
        /// </summary>
        public ConditionalValidationFailedException(long tenantId, IConditionalValidator condition, Object fieldValue, Object conditionValue) 
        {
            resourceProvider = new SqlResourceProvider(tenantId);
            this.tenant = tenantId;
            this.condition = condition;
            this.fieldValue = fieldValue;
            this.conditionValue = conditionValue;
        }       

        public override string Message
        {
            get
            { 
                message = resourceProvider.GetResource(this.tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name,"DTEException","ConditionalValidationFailedException").ToString();
                message = message.Replace("{0}", condition.OperatorText);
                // A null condition value or field value is written as empty text.
                message = message.Replace("{1}", Convert.ToString(conditionValue));
                message = message.Replace("{2}", Convert.ToString(fieldValue));

                return message;
            
            }
        }

        private SqlResourceProvider resourceProvider;
        private long tenant;
        private string message;
        private Object fieldValue;
        private Object conditionValue;
        private IConditionalValidator condition;

        public override void GetObjectData (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Only the base Exception data goes into the serialized form; the tenant, condition
            // and both values are not written.
            base.GetObjectData(info, context);
        }
    }
    
}
