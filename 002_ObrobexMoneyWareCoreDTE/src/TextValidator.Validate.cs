/*
 * The second validation pass of TextValidator: the allowed values, the special characters and the
 * conditional validators, logged and thrown like NumericValidator and DateValidator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    public partial class TextValidator
    {
        /// <summary>
        /// Validates the field value specific to its data type property
        /// </summary>
        /// <param name="fieldValue">current field value</param>
        /// <param name="conditionalFieldValues">field values for all the fields in the same section (this includes current file)</param>
        /// <returns>returns boolean value</returns>
        public bool Validate(object fieldValue, Dictionary<string, object> conditionalFieldValues)
        {
            string text = fieldValue == null ? null : fieldValue.ToString();
            DTEEventSource.Log.TextValidatorInitiated(Thread.CurrentPrincipal.Identity.Name, ToString(), tenant.ToString());

            // A blank value has nothing to compare; ValidateFormat has already refused it on a
            // mandatory field.
            if (!string.IsNullOrEmpty(text))
            {
                StringComparison comparison = caseSensitivePossibleValue ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
                if (PossibleValues.Count > 0 && !PossibleValues.Any(x => string.Equals(x, text, comparison)))
                {
                    DTEEventSource.Log.NotFoundInPossibleValueException(Thread.CurrentPrincipal.Identity.Name, text, Helper.GetObjectToJsonString(possibleValues), tenant.ToString());
                    throw new NotFoundInPossibleValueException(tenant, text);
                }

                // When special characters are not allowed, the listed ones may not appear.
                string found = new string(text.Where(c => SpecialCharacters.Contains(c)).Distinct().ToArray());
                if (!specialCharacterAllowed && found.Length > 0)
                {
                    DTEEventSource.Log.InvalidSpecialCharacterException(Thread.CurrentPrincipal.Identity.Name, text, found, tenant.ToString());
                    throw new InvalidSpecialCharacterException(tenant, text, found);
                }
            }

            foreach (IConditionalValidator condition in ConditionalValidations)
            {
                object compareValue = condition.ConditionValue;
                if (condition.ConditionType == ValidationConditionType.Field)
                {
                    compareValue = null;
                    if (conditionalFieldValues != null)
                    {
                        conditionalFieldValues.TryGetValue(condition.ConditionFieldName, out compareValue);
                    }
                }
                condition.ValidateCondition(fieldValue, compareValue);
            }

            DTEEventSource.Log.TextValidatorCompleted(Thread.CurrentPrincipal.Identity.Name, ToString(), tenant.ToString());
            return true;
        }
    }
}
