/*
 * Checks one date field against a single rule, where the other side is either a fixed value or
 * another field's value, and throws when the rule is broken. The validator is set up through its
 * properties: the operator, whether the target is a fixed value or a field, the fixed value and
 * the field name. ValidateCondition is then called for each record with the field value and the
 * value to compare against. Both values are parsed from their string forms, the comparison
 * includes the time of day, and failures are logged before the exception is passed on. ToString
 * serializes the configured properties, including the operator symbol from GetOperatorText, as
 * indented JSON.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
    using System;
    using System.Threading;

    /// <summary>
    /// The date conditional validator.
    /// </summary>
    public class DateConditionalValidator : IConditionalValidator
    {
        /// <summary>
        /// The date condition value.
        /// </summary>
        private DateCondition operatorValue;

        /// <summary>
        /// The condition type value.
        /// </summary>
        private ValidationConditionType conditionType;

        /// <summary>
        /// The condition value.
        /// </summary>
        private object conditionValue;

        /// <summary>
        /// The tenant.
        /// </summary>
        private long tenant;

        /// <summary>
        /// The condition field name.
        /// </summary>
        private string conditionFieldName;

        /// <summary>
        /// Initializes a new instance of the <see cref="DateConditionalValidator"/> class.
        /// </summary>
        /// <param name="tenantId">
        /// The tenant id.
        /// </param>
        public DateConditionalValidator(long tenantId)
        {
            this.tenant = tenantId;
        }

        /// <summary>
        /// Gets or sets the operator.
        /// </summary>
        public DateCondition Operator
        {
            get
            {
                return this.operatorValue;
            }

            set
            {
                this.operatorValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the condition type.
        /// </summary>
        public ValidationConditionType ConditionType
        {
            get
            {
                return this.conditionType;
            }

            set
            {
                this.conditionType = value;
            }
        }

        /// <summary>
        /// Gets or sets the condition value.
        /// </summary>
        public object ConditionValue
        {
            get
            {
                return this.conditionValue;
            }

            set
            {
                this.conditionValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the condition field name.
        /// </summary>
        public string ConditionFieldName
        {
            get
            {
                return this.conditionFieldName;
            }

            set
            {
                this.conditionFieldName = value;
            }
        }

        /// <summary>
        /// Gets the operator text.
        /// </summary>
        public string OperatorText
        {
            get
            {
                // The symbol comes from a switch that mirrors the one in ValidateCondition, so
                // both switches need updating when an operator is added.
                return this.GetOperatorText();
            }
        }

        /// <summary>
        /// Gets the tenant id.
        /// </summary>
        public long TenantId 
        { 
            get 
            {
                return this.tenant;
            } 
        }

        /// <summary>
        /// Gets the field data type.
        /// </summary>
        public DataType FieldDataType 
        { 
            get 
            {
                // This is a constant: the validator reports itself as handling dates whatever
                // value it is given.
                return DataType.Date;
            } 
        }

        /// <summary>
        /// The validate condition.
        /// </summary>
        /// <param name="value">
        /// The field value.
        /// </param>
        /// <param name="conditionalValue">
        /// The conditional field value.
        /// </param>
        /// <returns>
        /// The <see cref="bool.True">bool</see>.
        /// </returns>
        /// <exception cref="ConditionalValidationFailedException">The ConditionalValidationFailedException </exception>
        public bool ValidateCondition(object value, object conditionalValue)
        {
            // The method only returns true or throws. Every broken rule and every missing
            // comparison value leaves through an exception, so callers can treat a normal return
            // as a pass.
            bool result = true;
            try
            {
                // This start event is logged before the null check. A null field value therefore
                // produces a start event but no completion event, because the early return inside
                // the try skips the final log call.
                DTEEventSource.Log.DateValidateConditionInitiated(Thread.CurrentPrincipal.Identity.Name, string.Empty, tenant.ToString());

                // A null field value is accepted under every operator, with no parsing or
                // comparison.
                if (value == null)
                {
                    return result;
                }

                // When the field has a value but there is nothing to compare it with, the
                // exception's parameter name is the compared field's name for field rules and a
                // fixed label otherwise. This lets the log show which side was missing.
                if (conditionalValue == null)
                {
                    if (this.ConditionType == ValidationConditionType.Field)
                    {
                        throw new ArgumentNullException(this.ConditionFieldName);
                    }

                    throw new ArgumentNullException("Condition Value");
                }

                // Text that does not parse is refused as an invalid date, as DateValidator does.
                DateTime fieldDate;
                if (!DateTime.TryParse(value.ToString(), out fieldDate))
                {
                    throw new InValidDataTypeException(this.tenant, value.ToString(), "Date");
                }

                DateTime conditionDate;
                if (!DateTime.TryParse(conditionalValue.ToString(), out conditionDate))
                {
                    throw new InValidDataTypeException(this.tenant, conditionalValue.ToString(), "Date");
                }
                
                // ToUniversalTime treats a parsed value of unspecified kind as local time, so both
                // values are shifted by the same local offset before the comparison.
                fieldDate = fieldDate.ToUniversalTime();
                conditionDate = conditionDate.ToUniversalTime();

                // Comparisons use the whole DateTime, time of day included, so a value one minute
                // after the condition already counts as LaterThan. Between, which needs two
                // bounds, and any operator not listed here are not supported.
                switch (this.Operator)
                {
                    case DateCondition.SameAs:
                        if (fieldDate != conditionDate)
                        {
                            throw new ConditionalValidationFailedException(this.tenant, this, value, conditionalValue);
                        }

                        break;
                    case DateCondition.NotSameAs:
                        if (fieldDate == conditionDate)
                        {
                            throw new ConditionalValidationFailedException(this.tenant, this, value, conditionalValue);
                        }

                        break;
                    case DateCondition.LaterThan:
                        if (fieldDate <= conditionDate)
                        {
                            throw new ConditionalValidationFailedException(this.tenant, this, value, conditionalValue);
                        }

                        break;

                    case DateCondition.LaterThanOrSameAs:
                        if (fieldDate < conditionDate)
                        {
                            throw new ConditionalValidationFailedException(this.tenant, this, value, conditionalValue);
                        }

                        break;

                    case DateCondition.EarlierThan:
                        if (fieldDate >= conditionDate)
                        {
                            throw new ConditionalValidationFailedException(this.tenant, this, value, conditionalValue);
                        }

                        break;

                    case DateCondition.EarlierThanOrSameAs:
                        if (fieldDate > conditionDate)
                        {
                            throw new ConditionalValidationFailedException(this.tenant, this, value, conditionalValue);
                        }

                        break;

                    default:
                        throw new NotSupportedException(this.Operator.ToString());
                }
            }
            catch (ConditionalValidationFailedException)
            {
                // Both values are non-null here, because this exception is only thrown from the
                // switch, which runs after the null checks. The failure is logged with both raw
                // values and the operator, then rethrown unchanged.
                DTEEventSource.Log.ConditionalValidationFailedException(Thread.CurrentPrincipal.Identity.Name, value.ToString(), conditionalValue.ToString(), this.Operator.ToString(), tenant.ToString());
                throw;
            }
            catch (ArgumentNullException argumentNullException)
            {
                // The logged message carries the parameter name chosen above, either the field
                // name or the fixed label.
                DTEEventSource.Log.ArgumentNullException(Thread.CurrentPrincipal.Identity.Name, argumentNullException.Message, tenant.ToString());
                throw;
            }

            DTEEventSource.Log.DateValidateConditionCompleted(Thread.CurrentPrincipal.Identity.Name, string.Empty, tenant.ToString());
            return result;
        }

        /// <summary>
        /// To the string.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public override string ToString()
        {
            // Serializes each public readable property, so the output includes OperatorText,
            // TenantId and FieldDataType as well as the configuration.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Gets the operator text.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private string GetOperatorText()
        {
            // Starts as null, so an operator outside the six cases yields a null symbol rather
            // than a default one.
            string operatorText = null;

            switch (this.Operator)
            {
                case DateCondition.SameAs:
                    operatorText = "=";
                    break;
                case DateCondition.NotSameAs:
                    operatorText = "<>";
                    break;
                case DateCondition.LaterThan:
                    operatorText = ">";
                    break;
                case DateCondition.LaterThanOrSameAs:
                    operatorText = ">=";
                    break;
                case DateCondition.EarlierThan:
                    operatorText = "<";
                    break;
                case DateCondition.EarlierThanOrSameAs:
                    operatorText = "<=";
                    break;
            }

            return operatorText;
        }
    }
}
