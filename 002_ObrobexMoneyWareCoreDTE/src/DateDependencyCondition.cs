/*
 * Evaluates one when/then rule between two dates. When the dependent field's date relates to a
 * fixed date in the configured way, the field's own date must relate to a second fixed date, or be
 * blank. Both comparisons are written as small string expressions of quoted yyyyMMdd days and
 * evaluated with DataTable.Compute, so only the calendar day counts. ConvertToExpression builds
 * each expression, and CheckDependency parses the inputs, picks the operators, and evaluates the
 * when expression before the then expression. A met when clause with an unmet then clause logs
 * both expressions and throws; every other path returns true.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
    using System;
    using System.Data;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// The date dependency condition.
    /// </summary>
    public class DateDependencyCondition
    {
        /// <summary>
        /// The tenant.
        /// </summary>
        private long tenant;

        /// <summary>
        /// The when condition value.
        /// </summary>
        private DateDependencyWhen whenCondition;

        /// <summary>
        /// The then condition.
        /// </summary>
        private DateDependencyThen thenCondition;

        /// <summary>
        /// The when value.
        /// </summary>
        private DateTime whenValue;

        /// <summary>
        /// The then value.
        /// </summary>
        private DateTime thenValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="DateDependencyCondition"/> class.
        /// </summary>
        /// <param name="tenantId">
        /// The tenant id.
        /// </param>
        public DateDependencyCondition(long tenantId)
        {
            this.tenant = tenantId;
        }

        /// <summary>
        /// Gets or sets the when condition.
        /// </summary>
        public DateDependencyWhen WhenCondition
        {
            get 
            {
                return this.whenCondition;
            }

            set 
            {
                this.whenCondition = value;
            }
        }

        /// <summary>
        /// Gets or sets the then condition.
        /// </summary>
        public DateDependencyThen ThenCondition
        {
            get
            {
                return this.thenCondition;
            }

            set
            {
                this.thenCondition = value;
            }
        }

        /// <summary>
        /// Gets or sets the when value.
        /// </summary>
        public DateTime WhenValue
        {
            get 
            {
                return this.whenValue;
            }

            set 
            {
                this.whenValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the then value.
        /// </summary>
        public DateTime ThenValue
        {
            get 
            {
                return this.thenValue;
            }

            set 
            {
                this.thenValue = value;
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
        /// The check dependency.
        /// </summary>
        /// <param name="fieldValue">
        /// The field value.
        /// </param>
        /// <param name="dependendFieldValue">
        /// The dependend field value.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        /// <exception cref="DateDependencyCheckFailedException">The DateDependencyCheckFailedException if true.</exception>
        public bool CheckDependency(object fieldValue, object dependendFieldValue)
        {
            // Both dates default to DateTime.MinValue, which ConvertToExpression treats as no
            // date.
            DateTime fieldDate = new DateTime();
            DateTime dependendFieldDate = new DateTime();
            string whenExpression = string.Empty;
            string thenExpression = string.Empty;

            DTEEventSource.Log.DateCheckDependencyInitiated(Thread.CurrentPrincipal.Identity.Name, this.ToString(), tenant.ToString());

            // A null or blank field value means the rule is not applied at all and the method
            // returns true, even for ShouldBeBlank.
            if (fieldValue != null)
            {
                if (!string.IsNullOrWhiteSpace(fieldValue.ToString()))
                {
                    // Text that does not parse leaves MinValue, which is handled the same as no
                    // date further on.
                    DateTime.TryParse(fieldValue.ToString(), out fieldDate);
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }

            // A null, blank or unparsable dependent value does not exit early. It stays MinValue,
            // which makes the when expression the literal false unless WhenValue is also MinValue.
            if (dependendFieldValue != null)
            {
                if (!string.IsNullOrWhiteSpace(dependendFieldValue.ToString()))
                {
                    DateTime.TryParse(dependendFieldValue.ToString(), out dependendFieldDate);
                }
            }

            // Both parsed dates are used as parsed, like WhenValue and ThenValue, so a missing date
            // stays MinValue and a date keeps its own day in every time zone.
            switch (this.whenCondition)
            {
                case DateDependencyWhen.SameAs:
                    whenExpression = this.ConvertToExpression(dependendFieldDate, this.whenValue, "=");
                    break;

                case DateDependencyWhen.NotSameAs:
                    whenExpression = this.ConvertToExpression(dependendFieldDate, this.whenValue, "<>");
                    break;

                case DateDependencyWhen.LaterThan:
                    whenExpression = this.ConvertToExpression(dependendFieldDate, this.whenValue, ">");
                    break;

                case DateDependencyWhen.LaterThanOrSameAs:
                    whenExpression = this.ConvertToExpression(dependendFieldDate, this.whenValue, ">=");
                    break;

                case DateDependencyWhen.EarlierThan:
                    whenExpression = this.ConvertToExpression(dependendFieldDate, this.whenValue, "<");
                    break;

                case DateDependencyWhen.EarlierThanOrSameAs:
                    whenExpression = this.ConvertToExpression(dependendFieldDate, this.whenValue, "<=");
                    break;
            }

            switch (this.thenCondition)
            {
                case DateDependencyThen.ShouldBeBlank:
                    // The raw field text is wrapped in single quotes with any embedded quote
                    // doubled, so it forms one string literal that is compared with the empty
                    // literal.
                    thenExpression = "'" + fieldValue.ToString().Replace("'", "''") + "' = ''";
                    break;

                case DateDependencyThen.ShouldBeSameAs:
                    thenExpression = this.ConvertToExpression(fieldDate, this.thenValue, "=");
                    break;

                case DateDependencyThen.ShouldNotBeSameAs:
                    thenExpression = this.ConvertToExpression(fieldDate, this.thenValue, "<>");
                    break;

                case DateDependencyThen.ShouldBeLaterThan:
                    thenExpression = this.ConvertToExpression(fieldDate, this.thenValue, ">");
                    break;

                case DateDependencyThen.ShouldBeLaterThanOrSameAs:
                    thenExpression = this.ConvertToExpression(fieldDate, this.thenValue, ">=");
                    break;

                case DateDependencyThen.ShouldBeEarlierThan:
                    thenExpression = this.ConvertToExpression(fieldDate, this.thenValue, "<");
                    break;

                case DateDependencyThen.ShouldBeEarlierThanOrSameAs:
                    thenExpression = this.ConvertToExpression(fieldDate, this.thenValue, "<=");
                    break;
            }

            // Compute parses each expression and returns its value as an object. The bool casts
            // rely on each expression being a comparison or the literal false.
            DataTable dataTable = new DataTable();
            bool whenResult = (bool)dataTable.Compute(whenExpression, null);
            // The then expression is evaluated only when the when expression holds. Otherwise the
            // rule does not apply and the method returns true.
            if (whenResult)
            {
                bool thenResult = (bool)dataTable.Compute(thenExpression, null);
                dataTable.Dispose();
                if (!thenResult)
                {
                    DTEEventSource.Log.DateDependencyCheckFailedExceptionLog(Thread.CurrentPrincipal.Identity.Name, whenExpression, thenExpression, this.ToString(), tenant.ToString());
                    // The exception carries the then expression, so its message shows the compared
                    // day strings and the operator.
                    throw new DateDependencyCheckFailedException(this.tenant, thenExpression);
                }
                else
                {
                    DTEEventSource.Log.DateCheckDependencyCompleted(Thread.CurrentPrincipal.Identity.Name, this.ToString(), tenant.ToString());
                    // thenResult is always true on this path, so the method as a whole only
                    // returns true or throws.
                    return thenResult;
                }
            }
            else
            {
                dataTable.Dispose();
                DTEEventSource.Log.DateCheckDependencyCompleted(Thread.CurrentPrincipal.Identity.Name, this.ToString(), tenant.ToString());
                return true;
            }
        }

        /// <summary>
        /// To the string.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public override string ToString()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Converts the to expression.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="conditionValue">
        /// The condition value.
        /// </param>
        /// <param name="operatorSign">
        /// The operator sign.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private string ConvertToExpression(DateTime value, DateTime conditionValue, string operatorSign)
        {
            StringBuilder stmt = new StringBuilder();

            // When both dates are missing, they are compared as two equal MinValue day strings. An
            // equals rule therefore holds and a later-than rule does not.
            if (value == DateTime.MinValue && conditionValue == DateTime.MinValue)
            {
                stmt.Append("'");
                stmt.Append(value.Date.ToString("yyyyMMdd"));
                stmt.Append("'");
                stmt.Append(operatorSign);
                stmt.Append("'");
                stmt.Append(conditionValue.Date.ToString("yyyyMMdd"));
                stmt.Append("'");
            }
            else if (value != DateTime.MinValue && conditionValue != DateTime.MinValue)
            {
                stmt.Append("'");
                stmt.Append(value.Date.ToString("yyyyMMdd"));
                stmt.Append("'");
                stmt.Append(operatorSign);
                stmt.Append("'");
                stmt.Append(conditionValue.Date.ToString("yyyyMMdd"));
                stmt.Append("'");
            }
            else
            {
                // One date set and the other missing gives the literal false. As a when clause
                // this skips the rule; as a then clause it fails it.
                stmt.Append("false");
            }

            return stmt.ToString();            
        }
    }
}
