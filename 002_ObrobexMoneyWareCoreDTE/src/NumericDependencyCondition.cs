/*
 * Evaluates one when/then rule between two numeric values by building comparison expressions as
 * text and computing them with DataTable.Compute. The when part compares the dependent field value
 * with WhenValue. Only if it holds is the then part checked, which compares the field value with
 * ThenValue. A failed then part is logged and thrown as NumericDependencyCheckFailedException; in
 * every other case that completes, the method returns true.
 */
using System;
using System.Data;
using System.Text;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Class NumericDependencyCondition which validates the Number Dependency Value Condition
    /// </summary>
    public class NumericDependencyCondition
    {
        private long tenant;
        /// <summary>
        /// CheckDependency reads these backing fields directly. When not set, both conditions hold
        /// their enum's default value.
        /// </summary>
        private NumberDependencyWhen whenCondition;
        private NumberDependencyThen thenCondition;
        private double? whenValue;
        private double? thenValue;

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="NumericDependencyCondition"/> class with the tenantId
        /// </summary>
        /// <param name="tenantId">It is the tenant id of NumericDependencyCondition</param>
        public NumericDependencyCondition(long tenantId)
        {
            this.tenant = tenantId;
        }
        #endregion
        #region Properties
        /// <summary>
        /// WhenCondition is the property with the condition to be checked
        /// </summary>
        public NumberDependencyWhen WhenCondition
        {
            get { return this.whenCondition; }
            set { this.whenCondition = value; }
        }

        /// <summary>
        /// ThenCondition is the property with what to set the dependent field value
        /// </summary>
        public NumberDependencyThen ThenCondition
        {
            get { return this.thenCondition; }
            set { this.thenCondition = value; }
        }

        /// <summary>
        /// WhenValue is the property with the value to be checked
        /// </summary>
        public double? WhenValue
        {
            get { return this.whenValue; }
            set { this.whenValue = value; }
        }

        /// <summary>
        /// ThenValue is the property with the value to be set
        /// </summary>
        public double? ThenValue
        {
            get { return this.thenValue; }
            set { this.thenValue = value; }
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
        /// Method to perform the numeric dependency check based on when and then condition
        /// </summary>
        /// <param name="fieldValue"> fieldValue to check in the dependency filed</param>
        /// <param name="dependendFieldValue">dependendFieldValue is the field which is to be checked for dependency</param>      
        /// <returns>it is a boolean value, returns true on success and  throws Exception on failure</returns>
        /// <exception cref="NumericDependencyCheckFailedException">Thrown when there is an output exception</exception> 
        public bool CheckDependency(double? fieldValue, double? dependendFieldValue)
        {
            string whenExpression = string.Empty;
            string thenExpression = string.Empty;
            string thenOperator = string.Empty;
            DTEEventSource.Log.NumericCheckDependencyInitiated(System.Threading.Thread.CurrentPrincipal.Identity.Name, ToString(), this.tenant.ToString());
            // The when test uses the dependent field value and WhenValue. For example, GreaterThan
            // with a dependent value of 12 and a WhenValue of 10 gives "12>10". An unmatched
            // WhenCondition leaves whenExpression empty.
            switch (this.whenCondition)
            {
                case NumberDependencyWhen.EqualTo:
                    whenExpression = this.ConvertToExpression(dependendFieldValue, this.whenValue, "=");
                    break;

                case NumberDependencyWhen.NotEqualTo:
                    whenExpression = this.ConvertToExpression(dependendFieldValue, this.whenValue, "<>");
                    break;

                case NumberDependencyWhen.GreaterThan:
                    whenExpression = this.ConvertToExpression(dependendFieldValue, this.whenValue, ">");
                    break;

                case NumberDependencyWhen.GreaterThanOrEqualTo:
                    whenExpression = this.ConvertToExpression(dependendFieldValue, this.whenValue, ">=");
                    break;

                case NumberDependencyWhen.LessThan:
                    whenExpression = this.ConvertToExpression(dependendFieldValue, this.whenValue, "<");
                    break;

                case NumberDependencyWhen.LessThanOrEqualTo:
                    whenExpression = this.ConvertToExpression(dependendFieldValue, this.whenValue, "<=");
                    break;

                case NumberDependencyWhen.IsBlank:
                    // IsBlank compares the value's text, quoted, with an empty string. A null
                    // concatenates as nothing and gives "'' = ''", which is true, while 5 gives
                    // "'5' = ''", which is false. WhenValue is not used in this case.
                    whenExpression = string.Concat("'",dependendFieldValue,"'", " = ''");
                    break;
            }

            // The then test uses the other value, the field value, against ThenValue.
            // thenOperator keeps the operator so that a readable message can be built if
            // ConvertToExpression returned "false".
            switch (this.thenCondition)
            {
                case NumberDependencyThen.ShouldBeEqualTo:
                    thenExpression = this.ConvertToExpression(fieldValue, this.thenValue, "=");
                    thenOperator = "=";
                    break;
                case NumberDependencyThen.ShouldNotBeEqualTo:
                    thenExpression = this.ConvertToExpression(fieldValue, this.thenValue, "<>");
                    thenOperator = "<>";
                    break;
                case NumberDependencyThen.ShouldBeGreaterThan:
                    thenExpression = this.ConvertToExpression(fieldValue, this.thenValue, ">");
                    thenOperator = ">";
                    break;
                case NumberDependencyThen.ShouldBeGreaterThanOrEqualTo:
                    thenExpression = this.ConvertToExpression(fieldValue, this.thenValue, ">=");
                    thenOperator = ">=";
                    break;
                case NumberDependencyThen.ShouldBeLessThan:
                    thenExpression = this.ConvertToExpression(fieldValue, this.thenValue, "<");
                    thenOperator = "<";
                    break;
                case NumberDependencyThen.ShouldBeLessThanOrEqualTo:
                    thenExpression = this.ConvertToExpression(fieldValue, this.thenValue, "<=");
                    thenOperator = "<=";
                    break;
            }
            // One DataTable serves both computations. Each result is cast to bool, as comparison
            // expressions yield booleans.
            DataTable dataTable = new DataTable();
            bool whenBoolResult = (bool)dataTable.Compute(whenExpression, null);

            // When the when part is false the rule does not apply, and the result is true whatever
            // the field value is.
            if (whenBoolResult)
            {
                bool thenBoolResult = (bool)dataTable.Compute(thenExpression, null);
                dataTable.Dispose();

                if (!thenBoolResult)
                {
                    // The text "false" means exactly one of the field value and ThenValue was
                    // null, so the message is rebuilt from the raw values. For example, a null
                    // field value with a ThenValue of 10 and ">" gives ">10".
                    if (thenExpression == "false")
                    {
                        thenExpression = string.Concat(fieldValue,thenOperator, thenValue);

                    }
                    DTEEventSource.Log.NumericDependencyCheckFailedExceptionLog(System.Threading.Thread.CurrentPrincipal.Identity.Name, whenExpression, thenExpression, ToString(), this.tenant.ToString());
                    // The exception carries the failing then expression. For example,
                    // ShouldBeGreaterThanOrEqualTo with field value 3 and ThenValue 5 gives
                    // "3>=5".
                    throw new NumericDependencyCheckFailedException(tenant, thenExpression);
                }
                DTEEventSource.Log.NumericCheckDependencyCompleted(System.Threading.Thread.CurrentPrincipal.Identity.Name, ToString(), this.tenant.ToString());
                // thenBoolResult is always true here, because a false result threw above.
                return thenBoolResult;
            }
            else
            {
                dataTable.Dispose();
                DTEEventSource.Log.NumericCheckDependencyCompleted(System.Threading.Thread.CurrentPrincipal.Identity.Name, ToString(), this.tenant.ToString());
                return true;
            }
        }
        /// <summary>
        /// To override ToString method for logging
        /// </summary>
        /// <returns>NumericDependencyCondition Deatils</returns>
        public override string ToString()
        {
            // Serializes the public properties for logging, so each log entry shows the
            // conditions, the values and the tenant.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }
        #endregion
        #region Private functions
        /// <summary>
        /// Private method to concat expression string. the expression string which is to be computed
        /// </summary>
        /// <param name="value">value; value to be concatted into an expression sting</param>
        /// <param name="conditionValue">condition value to be concatted into the expression string</param>
        /// <param name="operatorSign">operator to validate the input value with conditio value</param>
        /// <returns>Concatted expresion string</returns>
        private string ConvertToExpression(double? value, double? conditionValue, string operatorSign)
        {
            // There are three cases. When both are null the result is "0" op "0", so "0=0" is true
            // and "0>0" is false. When both are set it is value op condition, so 5, 3 and "<" give
            // "5<3". When only one is null it is the constant "false", so any comparison with a
            // missing side fails.
            StringBuilder expressionString = new StringBuilder();

            if (value == null && conditionValue == null)
            {
                expressionString.Append("0");
                expressionString.Append(operatorSign);
                expressionString.Append("0");
                return expressionString.ToString();
            }
            else if (value != null && conditionValue != null)
            {

                // Each double is written in the invariant culture, so the expression always has a
                // point as its decimal separator.
                expressionString.Append(value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
                expressionString.Append(operatorSign);
                expressionString.Append(conditionValue.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
                return expressionString.ToString();
            }
            else
            {
                expressionString.Append("false");
                return expressionString.ToString();
            }
        }
        #endregion

    }
}
