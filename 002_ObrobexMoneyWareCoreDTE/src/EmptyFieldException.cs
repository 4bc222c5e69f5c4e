/*
 * Reports an empty field value. The constructor takes only the tenant, and each read of Message
 * fetches that tenant's text for the current UI culture with no placeholders filled.
 */
using System;
using System.Threading;
using System.Runtime.Serialization;
using Obrobex.Moneyware.Framework.Core.ResourceManager;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable()]
    public class EmptyFieldException : ValidationFailedException, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// The inherited FieldName and RowNumber are where the thrower can record which field and
        /// row were empty, since nothing specific is inserted into the text.
        /// </summary>
        public EmptyFieldException(long tenantId) 
        {
            resourceProvider = new SqlResourceProvider(tenantId);
            this.tenant = tenantId;
        }

        public override string Message
        {
            get
            { 
                message = resourceProvider.GetResource(this.tenant, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "DTEException", "EmptyFieldException").ToString();
                return message;
            
            }
        }

        private SqlResourceProvider resourceProvider;
        private long tenant;
        private string message;

        public override void GetObjectData (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
    
}
