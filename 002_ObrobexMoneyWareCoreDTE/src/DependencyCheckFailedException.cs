/*
 * Holds the tenant id, field name, row number and error type of a failed dependency check. It
 * derives from Exception directly, not from ValidationFailedException, so a catch for that type
 * does not catch it. Its Message is the default Exception text.
 */
using System;
using System.Runtime.Serialization;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable()]
    public class DependencyCheckFailedException :Exception, System.Runtime.Serialization.ISerializable
    {
        private long tenant;
        private string fieldName;
        private int fowNumber;
        private string errorType;

        public DependencyCheckFailedException()
            
        {}

        public DependencyCheckFailedException(long tenantId) 
        {
            this.tenant = tenantId;
        }

        public string FieldName 
        {
            get{return fieldName;}
            set{fieldName = value;}
        }

        public int RowNumber 
        {
            get{return fowNumber;}
            set{fowNumber = value;}
        }

        public string ErrorType
        {
            get{return errorType;}
            set{errorType = value;}
        }
    }
    
}
