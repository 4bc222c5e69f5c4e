/*
 * Parses and checks one date field. ValidateFormat turns raw text into a date, and Validate
 * applies calendar rules and any attached conditional rules to a value. The calendar rules use the
 * holiday list, lock date and business date supplied through setter-only properties, and each rule
 * is switched on by setting its Allow flag to false. Validate runs the holiday, lock date,
 * before-business-date and after-business-date checks in that order, then each
 * DateConditionalValidator in ConditionalValidations. The first broken rule logs and throws.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;

    /// <summary>
    /// The date validator.
    /// </summary>
    public class DateValidator : IValidator
    {
        /// <summary>
        /// The tenant.
        /// </summary>
        private long tenant;

        /// <summary>
        /// The is mandatory value.
        /// </summary>
        private bool isMandatory;

        /// <summary>
        /// The real entity name value.
        /// </summary>
        private string entity;

        /// <summary>
        /// The real attribute name value.
        /// </summary>
        private string attribute;

        /// <summary>
        /// The conditional validator value.
        /// </summary>
        private List<IConditionalValidator> conditionalValidator;

        /// <summary>
        /// The holidays value.
        /// </summary>
        private List<DateTime> holidays;

        /// <summary>
        /// The business date.
        /// </summary>
        private DateTime businessDate;

        /// <summary>
        /// The lock date.
        /// </summary>
        private DateTime lockDate;

        /// <summary>
        /// Allow date as holiday value.
        /// </summary>
        private bool allowDateAsHoliday;

        /// <summary>
        /// Allow before business date value.
        /// </summary>
        private bool allowBeforeBusinessDate;

        /// <summary>
        /// AllowAfter business date value.
        /// </summary>
        private bool allowAfterBusinessDate;

        /// <summary>
        /// Allow before lock date value.
        /// </summary>
        private bool allowBeforeLockDate;

        /// <summary>
        /// The date format value.
        /// </summary>
        private string dateFormat;

        /// <summary>
        /// Initializes a new instance of the <see cref="DateValidator"/> class.
        /// </summary>
        /// <param name="tenantId">
        /// The tenant id.
        /// </param>
        public DateValidator(long tenantId)
        {
            // All Allow flags start as true, so a new validator applies no calendar rule until a
            // flag is turned off and the matching date or list is supplied.
            this.tenant = tenantId;
            this.allowDateAsHoliday = true;
            this.allowBeforeBusinessDate = true;
            this.allowAfterBusinessDate = true;
            this.allowBeforeLockDate = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether is mandatory.
        /// </summary>
        public bool IsMandatory
        {
            get
            {
                return this.isMandatory;
            }

            set
            {
                this.isMandatory = value;
            }
        }

        /// <summary>
        /// Gets or sets the look up entity.
        /// </summary>
        public string LookUpEntity
        {
            get
            {
                return this.entity;
            }

            set
            {
                this.entity = value;
            }
        }

        /// <summary>
        /// Gets or sets the look up attribute.
        /// </summary>
        public string LookUpAttribute
        {
            get
            {
                return this.attribute;
            }

            set
            {
                this.attribute = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether allow date as holiday.
        /// </summary>
        public bool AllowDateAsHoliday
        {
            get
            {
                return this.allowDateAsHoliday;
            }

            set
            {
                this.allowDateAsHoliday = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether allow before business date.
        /// </summary>
        public bool AllowBeforeBusinessDate
        {
            get
            {
                return this.allowBeforeBusinessDate;
            }

            set
            {
                this.allowBeforeBusinessDate = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether allow after business date.
        /// </summary>
        public bool AllowAfterBusinessDate
        {
            get
            {
                return this.allowAfterBusinessDate;
            }

            set
            {
                this.allowAfterBusinessDate = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether allow before lock date.
        /// </summary>
        public bool AllowBeforeLockDate
        {
            get
            {
                return this.allowBeforeLockDate;
            }

            set
            {
                this.allowBeforeLockDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the date format.
        /// </summary>
        public string DateFormat
        {
            get
            {
                return this.dateFormat;
            }

            set
            {
                this.dateFormat = value;
            }
        }

        /// <summary>
        /// Sets the business date.
        /// </summary>
        public DateTime BusinessDate
        {
            set
            {
                // BusinessDate, LockDate and Holidays have no getter; Validate reads them only
                // through their fields.
                this.businessDate = value;
            }
        }

        /// <summary>
        /// Sets the lock date.
        /// </summary>
        public DateTime LockDate
        {
            set
            {
                this.lockDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the conditional validator.
        /// </summary>
        [Newtonsoft.Json.JsonConverterAttribute(typeof(ConditionalValidatorListConvertor))] 
        public List<IConditionalValidator> ConditionalValidations
        {
            get
            {
                // The list is created on first read, so it can be filled without assigning it
                // first.
                if (this.conditionalValidator == null)
                {
                    this.conditionalValidator = new List<IConditionalValidator>();
                }

                return this.conditionalValidator;
            }

            set
            {
                this.conditionalValidator = value;
            }
        }

        /// <summary>
        /// Sets the holidays.
        /// </summary>
        public List<DateTime> Holidays
        {
            set
            {
                this.holidays = value;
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
                return DataType.Date;
            } 
        }

        /// <summary>
        /// The validate format and type.
        /// </summary>
        /// <param name="fieldValue">
        /// The field value.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        /// <exception cref="InValidDateFormatException">Throws InvalidDateFormatException if true.</exception>
        public object ValidateFormat(string fieldValue)
        {
            DateTime? dateValue = null;
            bool isValid = true;

            DTEEventSource.Log.DateValidateFormatInitiated(Thread.CurrentPrincipal.Identity.Name, this.ToString(), tenant.ToString());

            // A mandatory field that is null, empty or whitespace is rejected before any parsing.
            if (isMandatory && string.IsNullOrWhiteSpace(fieldValue))
            {
                DTEEventSource.Log.EmptyFieldException(Thread.CurrentPrincipal.Identity.Name, this.ToString(), tenant.ToString());
                throw new EmptyFieldException(tenant);
            }

            // For an optional blank field, the method skips parsing and returns null instead of a
            // date.
            if (!string.IsNullOrWhiteSpace(fieldValue))
            {
                DateTime isoDateTime = new DateTime();

                // With DateFormat set, the text must match that format exactly, parsed with the
                // invariant culture. For example, text with a time part fails against a date-only
                // format such as dd/MM/yyyy. Without a format, any text that TryParse accepts
                // under the current culture is taken.
                if (!string.IsNullOrWhiteSpace(dateFormat))
                {
                    isValid = DateTime.TryParseExact(fieldValue, this.dateFormat, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out isoDateTime);
                    if (!isValid)
                    {
                        DTEEventSource.Log.InValidDateFormatExceptionLog(Thread.CurrentPrincipal.Identity.Name, fieldValue, this.dateFormat, tenant.ToString());
                        // A format mismatch and an unparsable date raise different exceptions, so
                        // callers can tell the two cases apart.
                        throw new InValidDateFormatException(this.tenant, fieldValue, this.dateFormat);
                    }
                }
                else
                {
                    isValid = DateTime.TryParse(fieldValue, out isoDateTime);

                    if (!isValid)
                    {
                        DTEEventSource.Log.InValidDataTypeExceptionLog(Thread.CurrentPrincipal.Identity.Name, fieldValue, "Date", tenant.ToString());
                        throw new InValidDataTypeException(this.tenant, fieldValue, "Date");
                    }
                }

                // The nullable result is returned as an object: a boxed DateTime when text was
                // given, null otherwise.
                dateValue = isoDateTime;
            }

            DTEEventSource.Log.DateValidateFormatCompleted(Thread.CurrentPrincipal.Identity.Name, this.ToString(), tenant.ToString());
            return dateValue;
        }

        /// <summary>
        /// The validate.
        /// </summary>
        /// <param name="fieldValue">
        /// The field value.
        /// </param>
        /// <param name="conditionalFieldValues">
        /// The conditional field values.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool Validate(object fieldValue, Dictionary<string, object> conditionalFieldValues)
        {
            // Stays DateTime.MinValue when the value is null or does not parse, and MinValue is
            // then read as no date.
            DateTime typeConvertedValue = new DateTime();

            DTEEventSource.Log.DateValidatorInitiated(Thread.CurrentPrincipal.Identity.Name, this.ToString(), tenant.ToString());

            if (fieldValue != null)
            {
                // The value is parsed from its string form under the current culture; DateFormat
                // is not used here.
                DateTime.TryParse(fieldValue.ToString(), out typeConvertedValue);
            }

            // Calendar checks run only for a parsed date. A null or unparsable value skips them
            // but still goes on to the conditional rules below.
            if (typeConvertedValue != DateTime.MinValue)
            {
                // The parsed DateTime replaces the original value, so conditional rules receive a
                // DateTime, which they convert back to text and parse again.
                fieldValue = typeConvertedValue;
                // A rule runs only when its Allow flag is false and its data is present. A null
                // holiday list, or a lock or business date left at MinValue, means that rule is
                // skipped.
                if (!this.allowDateAsHoliday && this.holidays != null)
                {
                    this.CheckIsHoliday(typeConvertedValue, this.holidays);
                }

                if (!this.allowBeforeLockDate && this.lockDate != DateTime.MinValue)
                {
                    this.CheckBeforeLockdate(typeConvertedValue, this.lockDate);
                }

                if (!this.allowBeforeBusinessDate && this.businessDate != DateTime.MinValue)
                {
                    this.CheckBeforeBusinessdate(typeConvertedValue, this.businessDate);
                }

                // With both the before and after rules turned on, only the business date's own day
                // is accepted.
                if (!this.allowAfterBusinessDate && this.businessDate != DateTime.MinValue)
                {
                    this.CheckAfterBusinessDate(typeConvertedValue, this.businessDate);
                }
            }

            // The foreach casts each entry to DateConditionalValidator, so every item in the list
            // must be of that type.
            if (this.conditionalValidator.Count > 0)
            {
                object conditionalFieldValue;
                foreach (DateConditionalValidator t in this.conditionalValidator)
                {
                    // Reset on each pass so that a value found for one rule is never passed to the
                    // next.
                    conditionalFieldValue = null;
                    if (t.ConditionType == ValidationConditionType.Field)
                    {
                        if (conditionalFieldValues != null)
                        {
                            // A missing key or a null dictionary leaves null. ValidateCondition
                            // then throws ArgumentNullException named after the field, unless the
                            // field value itself is null.
                            conditionalFieldValues.TryGetValue(t.ConditionFieldName, out conditionalFieldValue);
                        }

                        t.ValidateCondition(fieldValue, conditionalFieldValue);
                    }
                    else
                    {
                        // Fixed rules compare against their own ConditionValue and ignore the
                        // dictionary.
                        t.ValidateCondition(fieldValue, t.ConditionValue);
                    }
                }
            }

            DTEEventSource.Log.DateValidatorCompleted(Thread.CurrentPrincipal.Identity.Name, this.ToString(), tenant.ToString());
            // Every failure above leaves by exception, so reaching this line means the value
            // passed all rules.
            return true;
        }

        /// <summary>
        /// To the string.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public override string ToString()
        {
            // This JSON is what the start and end events of each method log about the validator.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Checks is holiday.
        /// </summary>
        /// <param name="fielddateValue">
        /// The fielddate value.
        /// </param>
        /// <param name="holidayList">
        /// The holiday list.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        /// <exception cref="DateValueIsHolidayException">Throws DateValueIsHolidayException if true.</exception>
        private bool CheckIsHoliday(DateTime fielddateValue, List<DateTime> holidayList)
        {
            // Only the day is compared, so a holiday entry with any time of day matches a field
            // value on that day.
            if (holidayList.Any(x => x.Date == fielddateValue.Date))
            {
                DTEEventSource.Log.DateValueIsHolidayExceptionLog(Thread.CurrentPrincipal.Identity.Name, fielddateValue.ToString(), holidayList.Count.ToString(), tenant.ToString());
                throw new DateValueIsHolidayException(this.tenant, fielddateValue.ToString());
            }

            return true;
        }

        /// <summary>
        /// Checks after business date.
        /// </summary>
        /// <param name="fielddateValue">
        /// The fielddate value.
        /// </param>
        /// <param name="businessDate">
        /// The business date.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        /// <exception cref="DateValueAfterBusinessDateException">Throws DateValueAfterBusinessDateException if true.</exception>
        private bool CheckAfterBusinessDate(DateTime fielddateValue, DateTime businessDate)
        {
            // Compares by day only: a value later on the business date itself passes, while
            // anything on the next day fails.
            if (fielddateValue.Date > businessDate.Date)
            {
                DTEEventSource.Log.DateValueAfterBusinessDateExceptionLog(Thread.CurrentPrincipal.Identity.Name, fielddateValue.ToString(), businessDate.ToString(), tenant.ToString());
                throw new DateValueAfterBusinessDateException(tenant, fielddateValue.ToString(), businessDate.ToString());
            }

            return true;
        }

        /// <summary>
        /// Checks before business date.
        /// </summary>
        /// <param name="fielddateValue">
        /// The fielddate value.
        /// </param>
        /// <param name="businessDate">
        /// The business date.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        /// <exception cref="DateValueBeforeBusinessDateException">Throws DateValueBeforeBusinessDateException if true.</exception>
        private bool CheckBeforeBusinessdate(DateTime fielddateValue, DateTime businessDate)
        {
            // A value on the business date passes; only an earlier day fails.
            if (fielddateValue.Date < businessDate.Date)
            {
                DTEEventSource.Log.DateValueBeforeBusinessDateExceptionLog(Thread.CurrentPrincipal.Identity.Name, fielddateValue.ToString(), businessDate.ToString(), tenant.ToString());
                throw new DateValueBeforeBusinessDateException(tenant, fielddateValue.ToString(), businessDate.ToString());
            }

            return true;
        }

        /// <summary>
        /// Checks before lockdate.
        /// </summary>
        /// <param name="fielddateValue">
        /// The fielddate value.
        /// </param>
        /// <param name="lockDate">
        /// The lock date.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        /// <exception cref="DateValueBeforeLockDateException">Throws DateValueBeforeLockDateException if true.</exception>
        private bool CheckBeforeLockdate(DateTime fielddateValue, DateTime lockDate)
        {
            // A value on the lock date itself passes; only days before it fail.
            if (fielddateValue.Date < lockDate.Date)
            {
                DTEEventSource.Log.DateValueBeforeLockDateExceptionLog(Thread.CurrentPrincipal.Identity.Name, fielddateValue.ToString(), lockDate.ToString(), tenant.ToString());
                throw new DateValueBeforeLockDateException(tenant, fielddateValue.ToString(), lockDate.ToString());
            }

            return true;
        }

        /// <summary>
        /// Exists in look up.
        /// </summary>
        /// <param name="fieldValue">
        /// The field value.
        /// </param>
        /// <param name="lookUpList">
        /// The look up list.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool ExistsInLookUp(string fieldValue, IList<object> lookUpList)
        {
            bool result = true;
            return result;
        }
    }
}
