/*
 * Serves as the base type of the field-level validation errors. It holds an optional tenant id
 * plus settable FieldName, RowNumber and ErrorType for the thrower to fill in. It does not
 * override Message, so its text is the default Exception message.
 */
using System;
using System.Runtime.Serialization;

namespace Obrobex.MoneyWare.Core.DTE
{
    [Serializable()]
    public class ValidationFailedException : Exception, System.Runtime.Serialization.ISerializable
    {
        private long tenant;
        private string fieldName;
        private int rowNumber;
        private string errorType;

        public ValidationFailedException()
            
        {}

        public ValidationFailedException(long tenantId) 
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
            get{return rowNumber;}
            set{rowNumber = value;}
        }

        public string ErrorType
        {
            get{return errorType;}
            set{errorType = value;}
        }

    }
    
}
