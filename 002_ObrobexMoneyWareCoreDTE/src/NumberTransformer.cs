/*
 * Turns a record's field values into one nullable double, either by evaluating the mapping's
 * Formula or by parsing the first field value. With a formula, each {FieldName} placeholder is
 * replaced by that field's value as an expression operand, and the text is evaluated with
 * DataTable.Compute. Without a formula, the first value is parsed directly. Start and completion
 * are logged with the current user and tenant, and an infinite result is raised as
 * DivideByZeroException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Class NumberTransformer
    /// </summary>
    public class NumberTransformer : ITransformer
    {
        private long tenant;
        private string formula;
        /// <summary>
        /// Class NumberTransformer Constructor
        /// </summary>
        /// <param name="tenantId"></param>
        public NumberTransformer(long tenantId)
        {
            this.tenant = tenantId;
        }

        /// <summary>
        /// Property to get/set the Formula
        /// </summary>
        public string Formula
        {
            get { return this.formula; }
            set { this.formula = value; }
        }

        /// <summary>
        /// Property to prove the tenant Id
        /// </summary>
        public long TenantId
        {
            get { return this.tenant; }
        }

        /// <summary>
        /// GetTransformedValue. It is the method to extract the value for the processing field from 
        /// the dictionary collection with the field name and value of the corresponding record  
        /// the dictionary collection of Field Name and Field Value from a corresponding record as an input
        /// </summary>
        public object GetTransformedValue(Dictionary<string, object> sourceValue)
        {
            double? decimalValue = null;
            try
            {
                DTEEventSource.Log.NumericGetTransformedValueInitiated(Thread.CurrentPrincipal.Identity.Name, this.tenant.ToString());
                if (sourceValue == null)
                {
                    throw new ArgumentNullException("SourceValue");
                }
                // An empty dictionary is rejected the same way as null, with an
                // ArgumentNullException that is logged and rethrown.
                if (sourceValue.Count == 0)
                {
                    throw new ArgumentNullException("SourceValue");
                }
                if (!string.IsNullOrWhiteSpace(this.Formula))
                {
                    StringBuilder updatedFormula = new StringBuilder();
                    updatedFormula.Append(this.Formula);
                    // Replacement is done once per dictionary key; a placeholder whose key is not
                    // in the dictionary stays in the text and reaches Compute as it is. Example:
                    // Formula "{A}*2+{B}" with A = 3 and B = null becomes "(3)*2+0", which
                    // computes to 6.
                    foreach (KeyValuePair<string, object> source in sourceValue)
                    {
                        if (source.Value != null)
                        {
                            updatedFormula.Replace("{" + source.Key + "}", ToExpressionOperand(source.Value));
                        }
                        else
                        {
                            updatedFormula.Replace("{" + source.Key + "}", 0.ToString());
                        }
                    }
                    DataTable table = new DataTable();
                    decimalValue = Convert.ToDouble(table.Compute(updatedFormula.ToString(), null));
                    table.Dispose();
                }
                else
                {
                    if (sourceValue[sourceValue.Keys.First()] != null)
                    {
                        double outValue;
                        // Without a formula, only the entry from Keys.First() is parsed, using the
                        // current culture. A null or unparseable value leaves the result null.
                        if (double.TryParse(sourceValue[sourceValue.Keys.First()].ToString(), out outValue))
                        {
                            decimalValue = outValue;
                        }
                    }
                }
            }
            catch (ArgumentNullException argExp)
            {
                DTEEventSource.Log.ArgumentNullException(Thread.CurrentPrincipal.Identity.Name, argExp.Message, this.tenant.ToString());
                throw;
            }

            DTEEventSource.Log.NumericGetTransformedValueCompleted(Thread.CurrentPrincipal.Identity.Name, sourceValue.Count.ToString(), decimalValue.ToString(), this.tenant.ToString());
            // A floating-point division by zero yields infinity rather than an exception. This
            // check turns that result into DivideByZeroException, after the completion log has
            // already been written.
            if (decimalValue != null && double.IsInfinity(Convert.ToDouble(decimalValue)))
            {
                throw new DivideByZeroException();
            }
            return decimalValue;
        }

        /// <summary>
        /// Converts a field value into an operand of the formula expression:
        /// a numeric literal for numbers, otherwise a quoted string literal.
        /// </summary>
        private static string ToExpressionOperand(object value)
        {
            // A number becomes a round-trip literal in the invariant culture, wrapped in
            // parentheses, so -2.5 becomes "(-2.5)" and its sign cannot merge with a preceding
            // operator. Anything else, NaN and infinity included, becomes a single-quoted string
            // with inner quotes doubled, so it's becomes 'it''s'.
            string text = Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
            double number;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                && !double.IsNaN(number) && !double.IsInfinity(number))
            {
                return "(" + number.ToString("R", CultureInfo.InvariantCulture) + ")";
            }
            return "'" + text.Replace("'", "''") + "'";
        }
    }
}
