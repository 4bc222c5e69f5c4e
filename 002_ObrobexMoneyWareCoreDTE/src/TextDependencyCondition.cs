/*
 * Checks one when/then rule between two text values by writing each side as a System.Data
 * expression and evaluating it with DataTable.Compute. The when side tests the dependent field's
 * value against WhenValue. If it holds, the then side tests the current field's value against
 * ThenValue, and a false result is logged and thrown as TextDependencyCheckFailedException. A
 * false when side, or a passing then side, returns true. ConvertToExpression quotes both operands,
 * and ReplaceWildCharacters escapes LIKE wildcards in the patterns of the two contain cases and
 * of ShouldBeAnyOneOf.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Represents a class that holds the WhenCondition/ThenCondition and its respective values (This class holds single WhenCondition and their respective ThenCondition) and a method to check whether the WhenCondition is true or not and accordingly check whether the ThenCondition is true.
    /// </summary>

    public class TextDependencyCondition
    {
        private long tenant;

        /// <summary>
        /// enum type variable that holds the when condition on a particular text field, possible values are Equals,DoesNotEqual,IsBlank,IsNotBlank,Contains and  DoesNotContain
        /// </summary>
        private TextDependencyWhen whenCondition;

        /// <summary>
        /// Left unset, the then condition is ShouldBeBlank and the when condition is IsBlank, the
        /// members with value 0 in their enums.
        /// </summary>
        private TextDependencyThen thenCondition;
        /// <summary>
        /// Must be non-null for Equals, DoesNotEqual, Contains and DoesNotContain, since
        /// ConvertToExpression calls Replace on it.
        /// </summary>
        private string whenValue;
        /// <summary>
        /// Must be non-null for ShouldBeEqualTo, ShouldNotBeEqualTo and ShouldBeAnyOneOf, for the
        /// same reason.
        /// </summary>
        private string thenValue;


        public TextDependencyCondition(long tenantId)
        {
            tenant = tenantId;
        }

        /// <summary>
        /// enum type variable that holds the "When" condition on a particular text field, possible values are Equals,DoesNotEqual,IsBlank,IsNotBlank,Contains and  DoesNotContain
        /// </summary>
        public TextDependencyWhen WhenCondition
        {
            get
            {
                return whenCondition;
            }
            set
            {
                whenCondition = value;
            }
        }

        /// <summary>
        /// enum type variable that holds the "Then" condition on a particular text field, possible values ShouldBeEqualTo,ShouldNotBeEqualTo,ShouldBeBlank,ShouldNotBeBlank and ShouldBeAnyOneOf
        /// </summary>
        public TextDependencyThen ThenCondition
        {
            get
            {
                return thenCondition;
            }
            set
            {
                thenCondition = value;
            }
        }


        /// <summary>
        /// Represents the value used for when condition
        /// </summary>
        public string WhenValue
        {
            get
            {
                return whenValue;
            }
            set
            {
                whenValue = value;
            }


        }

        /// <summary>
        /// Represents the value used for then condition
        /// </summary>
        public string ThenValue
        {
            get
            {
                return thenValue;
            }
            set
            {
                thenValue = value;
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
        /// Checks the dependency
        /// </summary>
        /// <param name="fieldValue">Current field value</param>
        /// <param name="dependendFieldValue">Dependent field value</param>
        /// <returns>returns boolean value</returns>
        public bool CheckDependency(string fieldValue, string dependendFieldValue)
        {
            string firstExpString = string.Empty;
            string secondExpString = string.Empty;
            DTEEventSource.Log.TextCheckDependencyInitiated(Thread.CurrentPrincipal.Identity.Name, ToString(), tenant.ToString());
            // Null and whitespace-only values become empty, so the blank cases treat "   " the
            // same as "".
            if (string.IsNullOrWhiteSpace(fieldValue))
            {
                fieldValue = string.Empty;
            }

            if (string.IsNullOrWhiteSpace(dependendFieldValue))
            {
                dependendFieldValue = string.Empty;
            }

            switch (whenCondition)
            {
                case TextDependencyWhen.Equals:
                    // Example: WhenValue "USD" and dependent value " usd " give the expression
                    // 'USD' = 'usd'. The dependent value is trimmed; WhenValue is not.
                    firstExpString = ConvertToExpression(whenValue, dependendFieldValue.Trim(), "' = '", "'");
                    break;
                case TextDependencyWhen.IsBlank:
                    firstExpString = ConvertToExpression(string.Empty, dependendFieldValue.Trim(), "' = '", "'");
                    break;
                case TextDependencyWhen.IsNotBlank:
                    firstExpString = ConvertToExpression(string.Empty, dependendFieldValue.Trim(), "' <> '", "'");
                    break;
                case TextDependencyWhen.DoesNotEqual:
                    firstExpString = ConvertToExpression(whenValue, dependendFieldValue.Trim(), "' <> '", "'");
                    break;
                case TextDependencyWhen.Contains:
                    // Here the dependent value is the LIKE subject and WhenValue the pattern,
                    // wrapped in % on both sides; only the pattern's wildcards are escaped.
                    // Example: dependent "Bank ABC" and WhenValue "ABC" give 'Bank ABC' Like
                    // '%ABC%', which is true.
                    firstExpString = ConvertToExpression(dependendFieldValue.Trim(), ReplaceWildCharacters(whenValue), "' Like  '%", "%'");
                    break;
                case TextDependencyWhen.DoesNotContain:
                    firstExpString = ConvertToExpression(dependendFieldValue.Trim(), ReplaceWildCharacters(whenValue), "' Not Like  '%", "%'");
                    break;

            }
            switch (thenCondition)
            {
                case TextDependencyThen.ShouldBeEqualTo:
                    secondExpString = ConvertToExpression(thenValue, fieldValue.Trim(), "' = '", "'");
                    break;
                case TextDependencyThen.ShouldNotBeEqualTo:
                    secondExpString = ConvertToExpression(thenValue, fieldValue.Trim(), "' <> '", "'");
                    break;
                case TextDependencyThen.ShouldBeBlank:
                    secondExpString = ConvertToExpression(string.Empty, fieldValue.Trim(), "' = '", "'");
                    break;
                case TextDependencyThen.ShouldNotBeBlank:
                    secondExpString = ConvertToExpression(string.Empty, fieldValue.Trim(), "' <> '", "'");
                    break;
                // The current field's value, escaped and between commas, becomes the pattern
                // inside ThenValue's comma-separated entries, so it passes when it is one whole
                // entry. Example: ThenValue "USD, EUR" and value "EUR" give ',USD,EUR,' Like
                // '%,EUR,%', which is true, while "US" fails. An empty value gives 'USD,EUR' Like
                // '', which is true only when ThenValue is empty too.
                case TextDependencyThen.ShouldBeAnyOneOf:

                    if (fieldValue.Trim() != string.Empty)
                    {
                        secondExpString = ConvertToExpression("," + string.Join(",", thenValue.Split(',').Select(entry => entry.Trim())) + ",", "," + ReplaceWildCharacters(fieldValue.Trim()) + ",", "' Like  '%", "%'");
                    }
                    else
                    {
                        secondExpString = ConvertToExpression(thenValue, fieldValue.Trim(), "' Like  '", "'");
                    }
                    break;

            }
            // String comparisons follow the table's CaseSensitive setting, which is false on a new
            // DataTable, so 'USD' = 'usd' evaluates to true.
            DataTable dt = new DataTable();
            var whenResult = (Boolean)dt.Compute(firstExpString, null);
            // The then side is evaluated only when the when side holds; otherwise the rule does
            // not apply and the method returns true.
            if (whenResult)
            {
                var thenResult = (Boolean)dt.Compute(secondExpString, null);

                dt.Dispose();
                // A failed then side does not return false. It throws with the then expression as
                // its detail, so callers see a failure only as this exception.
                if (thenResult == false)
                {
                    DTEEventSource.Log.TextDependencyCheckFailedExceptionLog(Thread.CurrentPrincipal.Identity.Name, firstExpString, secondExpString, ToString(), tenant.ToString());
                    throw new TextDependencyCheckFailedException(tenant, secondExpString);
                }
                DTEEventSource.Log.TextCheckDependencyCompleted(Thread.CurrentPrincipal.Identity.Name, ToString(), tenant.ToString());
                return thenResult;
            }
            else
            {
                dt.Dispose();
                DTEEventSource.Log.TextCheckDependencyCompleted(Thread.CurrentPrincipal.Identity.Name, ToString(), tenant.ToString());
                return true;
            }


        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
        /// <summary>
        /// Converts to dynamic expression comparable dynamically
        /// </summary>
        /// <param name="value"></param>
        /// <param name="conditionValue"></param>
        /// <param name="operatorSign"></param>
        /// <param name="appendEnclosure"></param>
        /// <returns></returns>
        private string ConvertToExpression(string value, string conditionValue, string operatorSign, string appendEnclosure)
        {


            // Result is a quote, value, operatorSign, conditionValue, then appendEnclosure, with
            // single quotes doubled inside both operands so they stay inside their literals;
            // operatorSign closes the first literal and opens the second. Example: "O'Neil", "x",
            // "' = '" and "'" give 'O''Neil' = 'x'.
            StringBuilder expBuilder = new StringBuilder();
            expBuilder.Append("'");
            expBuilder.Append(value.Replace("'", "''"));
            expBuilder.Append(operatorSign);
            expBuilder.Append(conditionValue.Replace("'", "''"));
            expBuilder.Append(appendEnclosure);

            return expBuilder.ToString();
        }
        /// <summary>
        /// Escapes the wildcard characters '*' and '%'
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string ReplaceWildCharacters(string value)
        {

            // Brackets make * and % literal inside a LIKE pattern; null and empty input come back
            // unchanged.
            if (!string.IsNullOrEmpty(value))
            {
                value = value.Replace("*", "[*]");
                value = value.Replace("%", "[%]");
            }


            return value;
        }
    }
}
