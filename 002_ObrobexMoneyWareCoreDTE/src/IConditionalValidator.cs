/*
 * Declares a condition that a validator checks against a field value. ConditionType selects
 * whether the compared value is ConditionValue or another field's value named by
 * ConditionFieldName. NumericValidator makes that choice and passes the compared value to
 * ValidateCondition.
 */
using System;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Internal Use only. 
    /// Represents an interface for defining various conditional validators
    /// </summary>
    public interface IConditionalValidator
    {
        /// <summary>
        ///Internal Use only
        /// </summary>
        ValidationConditionType ConditionType
        {
            get;
            set;
        }

        /// <summary>
        /// Internal Use only
        /// </summary>
        Object ConditionValue
        {
            get;
            set;
        }


        /// <summary>
        /// Internal Use only
        /// </summary>
        string ConditionFieldName
        {
            // Used when ConditionType is Field; in NumericValidator, a name missing from the
            // section's values gives a null compared value.
            get;
            set;
        }

        /// <summary>
        /// Internal Use only
        /// </summary>
        string OperatorText
        {
            get;

        }



        /// <summary>
        /// Internal Use only
        /// </summary>
        DataType FieldDataType
        {
            get;

        }






        /// <summary>
        /// Internal Use only
        /// </summary>
        /// <param name="fieldValue"></param>
        /// <param name="conditionValue"></param>
        /// <returns></returns>
        bool ValidateCondition(Object fieldValue, Object conditionValue);
    }
}
