/*
 * Checks that a numeric field value meets a comparison against a condition value, as a conditional
 * validation rule whose Operator, ConditionType, ConditionValue and ConditionFieldName are set
 * from the mapping. ValidateCondition parses both inputs as doubles and signals a failed check by
 * throwing ConditionalValidationFailedException rather than returning false, logging before it
 * rethrows. OperatorText gives the operator as a comparison symbol and appears in the JSON
 * produced by ToString.
 */
using System;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Class NumericConditionalValidator which validates the Number Conditional Value
    /// </summary>
    public class NumericConditionalValidator : IConditionalValidator
    {
        /// <summary>
        /// Set only through the constructor and exposed read-only as TenantId. It is passed to
        /// every log call and to the failure exception.
        /// </summary>
        private long tenant;

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="NumericConditionalValidator"/> class with validation objects
        /// </summary>
        /// <param name="tenantId"></param>
        public NumericConditionalValidator(long tenantId)
        {
            this.tenant = tenantId;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value of operator
        /// </summary>
        public NumberCondition Operator { get; set; }

        /// <summary>
        /// Gets or sets a value of condition type
        /// </summary>
        public ValidationConditionType ConditionType { get; set; }
        /// <summary>
        ///  Gets or sets a object value of conditional value
        /// </summary>
        public object ConditionValue { get; set; }
        /// <summary>
        /// Gets or sets a value of Conditional field name
        /// </summary>
        public string ConditionFieldName { get; set; }

        /// <summary>
        /// Gets a value of operator text
        /// </summary>
        /// <returns>Operator text</returns>
        public string OperatorText
        {
            // Computed from Operator on each read, so it follows later changes to Operator. It is
            // null for an operator outside the six handled ones.
            get { return GetOperatorText(); }
        }

        /// <summary>
        /// Gets a value of tenant id
        /// </summary>
        /// <returns>TenantId</returns>
        public long TenantId
        {
            get { return this.tenant; }
        }

        /// <summary>
        /// Gets a value of field data type
        /// </summary>
        /// <returns>FieldDataType</returns>
        public DataType FieldDataType
        {
            get
            {
                // Fixed to Numeric. This is the FieldDataType value the validator list reader
                // switches on when this object's JSON is read back.
                return DataType.Numeric;
            }
        }
        #endregion
        #region Public Functions
        /// <summary>
        /// ValidateCondition is a method to validate the operator conditions for all validator instances used.
        /// </summary>
        /// <param name="value">value is instance of object to validate</param>
        /// <param name="conditionalValue"> conditionalValue is an instance of an object to validate</param>
        /// <returns>bool returns true or false</returns>
        public bool ValidateCondition(object value, object conditionalValue)
        {
            // isSuccess is never set to false, so every normal return is true, and every failed
            // comparison leaves through an exception.
            bool isSuccess = true;
            double decimalValue = 0;
            double conditionValue = 0;
            try
            {
                // A null value passes at once, without writing any log.
                if (value == null)
                {
                    return isSuccess;
                }
                // A null condition value passes when ConditionType is Field. For any other
                // ConditionType it raises ArgumentNullException, which is logged and rethrown.
                if (conditionalValue == null)
                {
                    if (ConditionType == ValidationConditionType.Field)
                    {
                        return isSuccess;
                    }
                    else
                    {
                        throw new ArgumentNullException("Condition Value");
                    }
                }
                DTEEventSource.Log.NumericValidateConditionInitiated(System.Threading.Thread.CurrentPrincipal.Identity.Name, value.ToString(), this.tenant.ToString());
                // The TryParse results are ignored, and a failed parse sets the out value to 0, so
                // text such as "abc" compares as 0. Parsing uses the current culture.
                double.TryParse(value.ToString(), out decimalValue);
                double.TryParse(conditionalValue.ToString(), out conditionValue);


                // Each case throws when its comparison fails: GreaterThan with value 5 and
                // condition 7 throws because 5 <= 7. Between, which needs two bounds, and any
                // Operator outside the six cases are not supported.
                switch (this.Operator)
                {
                    case NumberCondition.EqualTo:
                        // Equality is an exact comparison of the parsed doubles, so "5" and "5.0"
                        // count as equal.
                        if (!(decimalValue == conditionValue))
                        {
                            throw new ConditionalValidationFailedException(tenant, this, value, conditionalValue);
                        }
                        break;

                    case NumberCondition.NotEqualTo:
                        if (decimalValue == conditionValue)
                        {
                            throw new ConditionalValidationFailedException(tenant, this, value, conditionalValue);
                        }
                        break;

                    case NumberCondition.GreaterThan:
                        if (decimalValue <= conditionValue)
                        {
                            throw new ConditionalValidationFailedException(tenant, this, value, conditionalValue);
                        }
                        break;

                    case NumberCondition.GreaterThanOrEqualto:
                        if (decimalValue < conditionValue)
                        {
                            throw new ConditionalValidationFailedException(tenant, this, value, conditionalValue);
                        }
                        break;

                    case NumberCondition.LessThan:
                        if (decimalValue >= conditionValue)
                        {
                            throw new ConditionalValidationFailedException(tenant, this, value, conditionalValue);
                        }
                        break;

                    case NumberCondition.LessThanOrEqualTo:
                        if (decimalValue > conditionValue)
                        {
                            throw new ConditionalValidationFailedException(tenant, this, value, conditionalValue);
                        }
                        break;

                    default:
                        throw new NotSupportedException(this.Operator.ToString());
                }
            }
            catch (ConditionalValidationFailedException)
            {
                // Logs the parsed numbers rather than the raw inputs, along with the operator
                // name, then rethrows the original exception.
                DTEEventSource.Log.ConditionalValidationFailedException(System.Threading.Thread.CurrentPrincipal.Identity.Name, decimalValue.ToString(), conditionValue.ToString(), this.Operator.ToString(), this.tenant.ToString());
                throw;
            }
            catch (ArgumentNullException argExp)
            {
                DTEEventSource.Log.ArgumentNullException(System.Threading.Thread.CurrentPrincipal.Identity.Name, argExp.Message, this.tenant.ToString());
                throw;
            }
            // Reached only when every check has passed. conditionalValue is non-null here because
            // both null cases returned or threw earlier.
            DTEEventSource.Log.NumericValidateConditionCompleted(System.Threading.Thread.CurrentPrincipal.Identity.Name, conditionalValue.ToString(), this.tenant.ToString());
            return isSuccess;
        }

        /// <summary>
        /// To override ToString method for logging
        /// </summary>
        /// <returns>NumericConditionalValidator Deatils</returns>
        public override string ToString()
        {
            // Serializes the public properties, so the JSON includes OperatorText, TenantId and
            // FieldDataType alongside the configured values.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        #endregion
        #region Private Functions
        /// <summary>
        /// Private method GetOperatorText.
        /// </summary>
        /// <returns>Operator text as sting value</returns>
        private string GetOperatorText()
        {
            // Maps each operator to a comparison symbol, using <> for not equal. Any unmatched
            // operator leaves null.
            string operatorText = null;
            switch (this.Operator)
            {
                case NumberCondition.EqualTo:
                    operatorText = "=";
                    break;
                case NumberCondition.NotEqualTo:
                    operatorText = "<>";
                    break;
                case NumberCondition.GreaterThan:
                    operatorText = ">";
                    break;
                case NumberCondition.GreaterThanOrEqualto:
                    operatorText = ">=";
                    break;
                case NumberCondition.LessThan:
                    operatorText = "<";
                    break;
                case NumberCondition.LessThanOrEqualTo:
                    operatorText = "<=";
                    break;
            }
            return operatorText;
        }
        #endregion

    }
}
