/*
 * Validates numeric fields for one tenant in two passes. ValidateFormat turns the raw text into a
 * nullable double after the mandatory, parse and decimal-place checks. Validate then checks a
 * value against the allowed list and the conditional validators, using the other field values of
 * the same section. Both passes report a failure by logging through DTEEventSource and throwing a
 * typed exception, so a call that returns has passed. ToString serializes the validator, settings
 * included, to indented JSON, and that text goes into the log entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using Newtonsoft.Json;


namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Represents a class that accepts DTE parameters like precision, precision separator and it performs validation on numeric type of fields
    /// </summary>
    public class NumericValidator : IValidator
    {
        /// <summary>
        /// Tenant id fixed at construction; it is passed to every log entry and exception raised
        /// here.
        /// </summary>
        private long tenant;
        private bool isMandatory;
        /// <summary>
        /// An empty list turns the allowed-values check in Validate off; the getter creates the
        /// list on first read.
        /// </summary>
        private List<double> possibleValues;
        private List<IConditionalValidator> conditionalValidator;
        private string entity;
        private string attribute;
        /// <summary>
        /// Maximum number of digits after the separator; zero or less turns the decimal-place check
        /// off.
        /// </summary>
        private int precision;
        /// <summary>
        /// The default '\0' turns the decimal-place check off, whatever Precision holds.
        /// </summary>
        private char precisionSeparator;

        public NumericValidator(long tenantId)
        {
            tenant = tenantId;
        }
        /// <summary>
        /// Represents a boolean field that indicates whether the entity is mandatory or not
        /// </summary>
        /// <filterpriority>1</filterpriority>
        public bool IsMandatory
        {
            get
            {
                return isMandatory;
            }
            set
            {
                isMandatory = value;
            }
        }


        /// <summary>
        /// Represents a field that indicates the name of the Lookup entity for the current field
        /// </summary>
        public string LookUpEntity
        {
            get
            {
                return entity;
            }
            set
            {
                entity = value;
            }


        }

        /// <summary>
        /// Represents a field that indicates the name of the LookUp attribute in the Lookup entity
        /// </summary>
        public string LookUpAttribute
        {
            get
            {
                return attribute;
            }
            set
            {
                attribute = value;
            }


        }

        /// <summary>
        /// Represents list of default possible values for the current field
        /// </summary>
        public List<double> PossibleValues
        {
            get
            {
                if (possibleValues == null)
                {
                    possibleValues = new List<double>();
                }
                return possibleValues;
            }
            set
            {
                possibleValues = value;
            }


        }

        /// <summary>
        /// Internal Use only
        /// </summary>
        [JsonConverter(typeof(ConditionalValidatorListConvertor))]
        public List<IConditionalValidator> ConditionalValidations
        {
            get
            {
                if (conditionalValidator == null)
                {
                    conditionalValidator = new List<IConditionalValidator>();
                }
                return conditionalValidator;
            }
            set
            {
                conditionalValidator = value;
            }
        }


        /// <summary>
        /// Tenant Id
        /// </summary>
        public long TenantId
        {
            get { return tenant; }
        }

        /// <summary>
        /// Field Data type
        /// </summary>
        public DataType FieldDataType
        {
            get { return DataType.Numeric; }
        }


        /// <summary>
        /// Represents precision length for the numeric value
        /// </summary>
        public int Precision
        {
            get
            {
                return precision;
            }
            set
            {
                precision = value;
            }


        }

        /// <summary>
        /// Represents precision separator for the numeric value, mulitple precision separators are not allowed
        /// </summary>
        public char PrecisionSeparator
        {
            get
            {
                return precisionSeparator;
            }
            set
            {
                precisionSeparator = value;
            }
        }

        /// <summary>
        /// Validates the format of the field specific to its data type property
        /// </summary>
        /// <param name="fieldValue"></param>
        /// <returns></returns>
        public object ValidateFormat(string fieldValue)
        {


            double? fieldValueLocal=null;
            bool parseSuccess = true;

            // fieldValue must not be null: Trim is called before any check, so a null input throws
            // NullReferenceException rather than EmptyFieldException.
            fieldValue = fieldValue.Trim();
            DTEEventSource.Log.NumericValidateFormatInitiated(Thread.CurrentPrincipal.Identity.Name, ToString(), tenant.ToString());
            // Blank text, meaning empty or whitespace after the trim, fails here on a mandatory
            // field; on an optional field parsing is skipped and the method returns null.
            if (isMandatory && string.IsNullOrWhiteSpace(fieldValue))
            {
                DTEEventSource.Log.EmptyFieldException(Thread.CurrentPrincipal.Identity.Name, ToString(), tenant.ToString());
                throw new EmptyFieldException(tenant);
            }

            if (!string.IsNullOrWhiteSpace(fieldValue))
            {
                double fieldDoubleValue;

                // Parsing uses the current culture. On failure fieldDoubleValue is 0 and is
                // stored, but the parseSuccess check below throws before that 0 can be returned.
                parseSuccess = Double.TryParse(fieldValue, out fieldDoubleValue);

                fieldValueLocal = fieldDoubleValue;

            }
            if (!parseSuccess)
            {
                DTEEventSource.Log.InValidDataTypeExceptionLog(Thread.CurrentPrincipal.Identity.Name, fieldValue, "Numeric", tenant.ToString());
                throw new InValidDataTypeException(tenant, fieldValue, "Numeric");
            }

            if (fieldValueLocal.HasValue)
            {
                // Decimals are counted in the double's current-culture text, not in the input, so
                // PrecisionSeparator has to match the culture's decimal separator for the check to
                // find any.
                if (precisionSeparator != '\0' && precision > 0)
                {
                    // Example: input "-12.345" with precision 2 and separator '.' gives Abs
                    // 12.345, plus 1 is 13.345, text "13.345", parts "13" and "345"; three digits
                    // exceed 2, so InValidPrecisionException is thrown. A whole number such as 7
                    // becomes "8", one part, and passes.
                    string[] strArray = (Math.Abs((double)fieldValueLocal) + 1).ToString().Split(precisionSeparator);

                    if (strArray == null || strArray.Length == 0)
                    {
                        DTEEventSource.Log.InValidPrecisionExceptionLog(Thread.CurrentPrincipal.Identity.Name, fieldValue, precision.ToString(), tenant.ToString());
                        throw new InValidPrecisionException(tenant, fieldValue, precision.ToString());
                    }


                    // Only text with a separator has decimals to count. Input "1.50" with
                    // precision 1 passes, because the double formats as "2.5" and the input's
                    // trailing zero is not counted.
                    if (strArray.Length > 1)
                    {
                        if (precision < strArray[strArray.Length - 1].Length)
                        {

                            DTEEventSource.Log.InValidPrecisionExceptionLog(Thread.CurrentPrincipal.Identity.Name, fieldValue, precision.ToString(), tenant.ToString());
                            throw new InValidPrecisionException(tenant, fieldValue, precision.ToString());
                        }
                    }
                }
            }
            DTEEventSource.Log.NumericValidateFormatCompleted(Thread.CurrentPrincipal.Identity.Name, ToString(), tenant.ToString());
            // Null for blank optional input, otherwise the parsed double.
            return fieldValueLocal;
        }

        /// <summary>
        /// Validates the field value specific to its data type property
        /// </summary>
        /// <param name="fieldValue">current field value</param>
        /// <param name="conditionalFieldValues">field values for all the fields in the same section (this includes current file)</param>
        /// <returns>returns boolean value</returns>
        public bool Validate(object fieldValue, Dictionary<string, object> conditionalFieldValues)
        {


            // Stays 0 when fieldValue is null or its text does not parse, so such values are
            // checked against the allowed list as 0.
            double numericValue = 0;
            DTEEventSource.Log.NumericValidatorInitiated(Thread.CurrentPrincipal.Identity.Name, ToString(), tenant.ToString());
            if (fieldValue != null)
            {
                Double.TryParse(fieldValue.ToString(), out numericValue);
            }
            // Reads the backing fields directly, so PossibleValues and ConditionalValidations must
            // have been assigned or read through their getters before this call; otherwise the
            // Count access throws.
            if (possibleValues.Count > 0)
            {
                // The comparison is exact double equality with no tolerance.
                if (!possibleValues.Contains(numericValue))
                {
                    DTEEventSource.Log.NotFoundInPossibleValueException(Thread.CurrentPrincipal.Identity.Name, numericValue.ToString(), Helper.GetObjectToJsonString(possibleValues), tenant.ToString());
                    throw new NotFoundInPossibleValueException(tenant, numericValue.ToString());
                }
            }
            if (conditionalValidator.Count > 0)
            {

                // Each item is cast to NumericConditionalValidator, so an item of another
                // IConditionalValidator type makes the loop throw InvalidCastException.
                foreach (NumericConditionalValidator condition in conditionalValidator)
                {
                    object compareValue = null;
                    // A Field condition compares against the named entry of
                    // conditionalFieldValues, and a missing entry or a null dictionary passes
                    // null. A Value condition uses the stored ConditionValue.
                    if (condition.ConditionType == ValidationConditionType.Field)
                    {
                        if (conditionalFieldValues != null)
                        {
                            conditionalFieldValues.TryGetValue(condition.ConditionFieldName, out compareValue);
                        }
                        // The raw fieldValue is passed, not the parsed numericValue. The bool that
                        // ValidateCondition returns is ignored here, so only an exception from it
                        // stops validation.
                        condition.ValidateCondition(fieldValue, compareValue);
                    }
                    else
                    {
                        condition.ValidateCondition(fieldValue, condition.ConditionValue);
                    }

                }
            }
            DTEEventSource.Log.NumericValidatorCompleted(Thread.CurrentPrincipal.Identity.Name, numericValue.ToString(), tenant.ToString());
            // Failures leave by exception, so this method does not return false.
            return true;
        }



        /// <summary>
        /// Indented JSON of the whole validator, used as the payload of the log entries above.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        private bool ExistsInLookUp(string fieldValue, IList<object> lookUpList)
        {

            bool returnValue = true;

            return returnValue;
        }
    }


}
