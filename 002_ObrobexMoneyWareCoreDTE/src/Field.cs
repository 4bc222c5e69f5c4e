/*
 * Describes one field of an import file map, covering its name, position, type, padding, checksum
 * flags, validator, dependency rules and, for aggregator-typed fields, how the value is split, and
 * checks that this configuration is complete. Validate works through the settings in a fixed
 * order: name, sequence number, validator presence, the validator's conditional rules, the
 * dependency rules and finally the aggregator split settings. DataType decides which of these rule
 * sets apply. Any broken rule raises an exception instead of returning false, so a caller only
 * ever sees true or an exception. Header.Validate and Footer.Validate call Validate for each field
 * they hold, and ToString writes the whole object as indented JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Obrobex.MoneyWare.Core.DTE
{
    public class Field
    {
        /// <summary>
        /// Passed into every exception Validate throws and into its log calls; it is set only by
        /// the constructor because TenantId has no setter.
        /// </summary>
        private long tenantId;
        private string fieldName;
        private string sheetName;
        private DataType dataType;
        private bool isIdentifier;
        private int fieldLength;
        private PaddingDirection paddingDirection;
        private char paddingCharacter;
        /// <summary>
        /// Must be 1 or more for Validate to pass, so 0, the value of a new Field, is rejected
        /// until a caller sets it.
        /// </summary>
        private int sequenceNumber;
        /// <summary>
        /// May be null only when DataType is Aggregator. For Numeric and Date fields Validate casts
        /// its conditional validations to the type-specific classes, and for Date it also casts the
        /// validator itself.
        /// </summary>
        private IValidator validationInfo;
        /// <summary>
        /// Entries must be the subclass matching DataType, because Validate casts each one to
        /// NumericDependency, TextDependency or DateDependency. A null list skips every dependency
        /// check.
        /// </summary>
        private List<IDependency> dependencyinfo;
        private bool isChecksum;
        private bool isCount;
        private List<string> checkSumFields;
        private string parentfieldName;
        private Aggregator aggregatorDetail;
        private string userId = System.Threading.Thread.CurrentPrincipal.Identity.Name;
        /// <summary>
        /// Initializes a new instance of the Field class with the specified tenant id.
        /// </summary>
        /// <param name="tenantId">The id of the tenant.</param>
        public Field(long tenantId)
        {
            try
            {
                // This is the only constructor and it takes the tenant id, so Json.NET
                // deserialisation passes the JSON TenantId value in through this parameter.
                this.tenantId = tenantId;
            }
            catch 
            {
                throw;
            }
        }

        #region Properties
        /// <summary>
        /// Gets or sets the sheetname of the field.
        /// </summary>
        /// <value>
        /// The name of the sheet.
        /// </value>
        /// <returns>The sheetname of the field.</returns>
        public string SheetName 
        { 
            get 
            {
                return sheetName;
            }
            set 
            {
                sheetName=value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the field.
        /// </summary>
        /// <value>
        /// The name of the field.
        /// </value>
        /// <returns>The name of the field.</returns>
        public string FieldName 
        { 
            get 
            {
                return fieldName;
            }
            set 
            {
                fieldName=value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the data in the field.
        /// </summary>
        /// <value>
        /// The type of the data.
        /// </value>
        /// <returns>The type of the data in the field.</returns>
        public DataType DataType 
        { 
            // DataType selects the rules Validate applies. Numeric and Date get
            // conditional-validation checks, while Numeric, Text and Date get dependency checks.
            // Aggregator may have no validator but needs AggregatorDetail.
            get 
            {
                return dataType;
            }
            set 
            {
                dataType =value; 
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is an identifier,
        /// which helps in sorting/grouping the import data.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the field is identifier; otherwise, <c>false</c>.
        /// </value>
        /// <returns>A boolean value indicating whether the field is an identifier or not.</returns>
        public bool IsIdentifier 
        { 
            get 
            {
                return isIdentifier;
            }
            set 
            {
                isIdentifier=value;
            }
        }

        /// <summary>
        /// Gets or sets the length of the field.
        /// </summary>
        /// <value>
        /// The length of the field.
        /// </value>
        /// <returns>The length of the data in the field.</returns>
        public int FieldLength 
        { 
            // Validate never compares FieldLength with the padding settings or the data, so any
            // int value passes validation.
            get 
            {
                return fieldLength;
            }
            set 
            {
                fieldLength=value;
            }
        }

        /// <summary>
        /// Gets or sets the padding direction of the field.
        /// </summary>
        /// <value>
        /// The padding direction in which the padding character is added.
        /// </value>
        /// <returns> A <see cref="PaddingDirection"/> value, which indicates the 
        /// padding type of the field.</returns>
        public PaddingDirection PaddingDirection 
        { 
            get 
            {
                return paddingDirection;
            }
            set 
            {
                paddingDirection=value;
            }
        }

        /// <summary>
        /// Gets or sets the padding character of the field.
        /// </summary>
        /// <value>
        /// The padding character.
        /// </value>
        /// <returns>The character, which is used for padding in the field.</returns>
        public char PaddingCharacter 
        { 
            get 
            {
                return paddingCharacter;
            }
            set 
            {
                paddingCharacter=value;
            }
        }

        /// <summary>
        /// Gets or sets the sequence number of the field. This is used for sorting
        /// the fields based on the sequence of fields in the file.
        /// </summary>
        /// <value>
        /// The sequence number.
        /// </value>
        /// <returns> A value which represents the sequence in which the field 
        /// should be processed. </returns>
        public int SequenceNumber 
        { 
            get 
            {
                return sequenceNumber;
            }
            set 
            {
                sequenceNumber=value;
            }
        }

        /// <summary>
        /// Gets or sets the validation information.
        /// </summary>
        /// <value>
        /// The validator.
        /// </value>
        /// <returns> A <see cref="Validator"/> class object. </returns>
        [JsonConverter(typeof(ValidatorJsonConvertor))]
        public IValidator Validator
        {
            get
            {
                return this.validationInfo;
            }
            set
            {
                this.validationInfo = value;
            }
        }

        /// <summary>
        /// An interface-typed list cannot be rebuilt by the default serializer alone, so
        /// DependencyListConvertor handles it in both directions.
        /// </summary>
        [JsonConverter(typeof(DependencyListConvertor))]
        public List<IDependency> Dependencies
        {
            get
            {
                return this.dependencyinfo;
            }
            set
            {
                this.dependencyinfo = value;
            }
        }

        /// <summary>
        /// Validate does not look at IsCheckSum, IsCount or CheckSumFields, so no combination of
        /// them is rejected by it.
        /// </summary>
        public bool IsCheckSum
        {
            get
            {
                return isChecksum;
            }
            set
            {
                isChecksum = value;
            }
        }

        public bool IsCount
        {
            get
            {
                return isCount;
            }
            set
            {
                isCount = value;
            }
        }

        public List<string> CheckSumFields
        {
            get
            {
                return checkSumFields;
            }
            set
            {
                checkSumFields = value;
            }
        }

        public long TenantId
        {
            get
            {
                return this.tenantId;
            }
        }
       
        public string ParentfieldName
        {
            get
            {
                return parentfieldName;
            }
            set
            {
                parentfieldName = value;
            }
        }
        /// <summary>
        /// Required when DataType is Aggregator. Validate then checks that the split settings suit
        /// the chosen AggregatorType.
        /// </summary>
        public Aggregator AggregatorDetail { get => aggregatorDetail; set => aggregatorDetail = value; }
        #endregion

        #region Methods

        /// <summary>
        /// Returns true whenever it returns at all; each broken rule throws instead. Checks stop at
        /// the first failure, so a field with a blank name and a sequence number of 0 reports only
        /// the missing name.
        /// </summary>
        public bool Validate()
        {
            try
            {
                
                //Adding Log for Validate Initiated
                DTEEventSource.Log.ValidateInitiated(System.Threading.Thread.CurrentPrincipal.Identity.Name, this.FieldName, this.tenantId.ToString());
                
                // A blank or whitespace-only name fails first. The matching catch logs the
                // sequence number instead, because the name is the missing piece.
                if (string.IsNullOrWhiteSpace(this.FieldName))
                {
                    throw new FileMapFieldNameNotDefinedException(tenantId);
                }

                // Sequence numbers are 1-based, so 0 and any negative value fail.
                if (this.SequenceNumber < 1)
                {
                    throw new FileMapFieldSequenceNumberNotDefinedException(tenantId);
                }

                // Only Aggregator fields may leave Validator null. Any other DataType, Text
                // included, fails here without one.
                if (this.Validator == null && this.DataType != DataType.Aggregator)
                {
                    throw new FileMapValidatorNullReferenceException(tenantId, this.FieldName);
                }

                //Validate validation operations
                
                if (this.Validator != null)
                {
                    // Each numeric condition must name exactly one comparison source, either a
                    // literal ConditionValue or another field's ConditionFieldName, and
                    // ConditionType must match that source. The foreach casts every entry to
                    // NumericConditionalValidator, so an entry of another type throws
                    // InvalidCastException, which none of the catch blocks below log.
                    if (this.DataType == DataType.Numeric)
                    {
                        foreach (NumericConditionalValidator condition in this.Validator.ConditionalValidations)
                        {
                            // Neither source is given, so there is nothing to compare against.
                            if (condition.ConditionValue == null && string.IsNullOrWhiteSpace(condition.ConditionFieldName))
                            {
                                throw new FileMapFieldConditionalValidationNotDefinedException(
                                    this.tenantId);
                            }

                            // Both sources are given, so the comparison source is ambiguous.
                            if (condition.ConditionValue != null
                                && !string.IsNullOrWhiteSpace(condition.ConditionFieldName))
                            {
                                throw new FileMapFieldConditionalValidationNotDefinedException(
                                    this.tenantId);
                            }

                            // A Data condition compares against a literal, so it needs
                            // ConditionValue.
                            if (condition.ConditionType == ValidationConditionType.Value 
                                && condition.ConditionValue == null)
                            {
                                throw new FileMapFieldConditionalValidationNotDefinedException(
                                    this.tenantId);
                            }

                            // A Field condition needs ConditionFieldName. For example,
                            // ConditionType Field with ConditionValue 5 and no field name passes
                            // both checks above, because exactly one source is set, but fails
                            // here.
                            if (condition.ConditionType == ValidationConditionType.Field
                                 && string.IsNullOrWhiteSpace(condition.ConditionFieldName))
                            {
                                throw new FileMapFieldConditionalValidationNotDefinedException(
                                    this.tenantId);
                            }
                        }
                    }

                    // Date fields need a DateValidator with a non-blank DateFormat. The direct
                    // cast throws InvalidCastException if Validator is some other IValidator type.
                    if (this.DataType == DataType.Date)
                    {
                        var dateValidator = (DateValidator)this.Validator;
                        if (string.IsNullOrWhiteSpace(dateValidator.DateFormat))
                        {
                            throw new FileMapDateFormatNotDefinedException(tenantId, this.FieldName);
                        }

                        // Date conditions follow the same one-source and type-agreement rules as
                        // numeric ones, applied to DateConditionalValidator entries.
                        foreach (DateConditionalValidator condition in
                            this.Validator.ConditionalValidations)
                        {
                            if (condition.ConditionValue == null 
                                && string.IsNullOrWhiteSpace(condition.ConditionFieldName))
                            {
                                throw new 
                                FileMapFieldConditionalValidationNotDefinedException(
                                    this.tenantId);
                            }

                            if (condition.ConditionValue != null
                                && !string.IsNullOrWhiteSpace(condition.ConditionFieldName))
                            {
                                throw new 
                                FileMapFieldConditionalValidationNotDefinedException(
                                    this.tenantId);
                            }

                            if (condition.ConditionType == ValidationConditionType.Value 
                                && condition.ConditionValue ==null)
                            {
                                throw new 
                                FileMapFieldConditionalValidationNotDefinedException(
                                    this.tenantId);
                            }

                            if (condition.ConditionType == ValidationConditionType.Field
                                 && string.IsNullOrWhiteSpace(condition.ConditionFieldName))
                            {
                                throw new 
                                FileMapFieldConditionalValidationNotDefinedException(
                                    this.tenantId);
                            }
                        }
                    }
                }

                //Validate dependency operations
                if (this.Dependencies != null)
                {
                    // Each numeric dependency needs a DependentField, and every condition in it
                    // needs a ThenValue. A WhenValue is required except with IsBlank, where it
                    // must be absent.
                    if (this.DataType == DataType.Numeric)
                    {
                        foreach (NumericDependency dependency in this.Dependencies)
                        {
                            if (!string.IsNullOrWhiteSpace(dependency.DependentField))
                            {
                                foreach (NumericDependencyCondition condition in
                                    dependency.NumericDependencyConditions)
                                {
                                    // With IsBlank, WhenValue must be null while ThenValue is
                                    // still required. IsBlank with only a ThenValue passes, while
                                    // adding a WhenValue fails.
                                    if (condition.WhenCondition == NumberDependencyWhen.IsBlank)
                                    {
                                        if (condition.WhenValue != null)
                                        {
                                            throw new 
                                            FileMapFieldConditionalDependencyNotDefinedException
                                            (this.tenantId);
                                        }
                                        if (condition.ThenValue == null)
                                        {
                                            throw new 
                                            FileMapFieldConditionalDependencyNotDefinedException
                                            (this.tenantId);
                                        }
                                    }
                                    else
                                    {
                                        if (condition.WhenValue == null 
                                            || condition.ThenValue == null)
                                        {
                                            throw new 
                                            FileMapFieldConditionalDependencyNotDefinedException(
                                                this.tenantId);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A dependency with a blank DependentField fails before any of its
                                // conditions is examined.
                                throw new FileMapFieldConditionalDependencyNotDefinedException(
                                    this.tenantId);
                            }
                        }
                    }

                    // For text dependencies, WhenValue must be blank exactly when WhenCondition is
                    // IsBlank or IsNotBlank. Likewise, ThenValue must be blank exactly when
                    // ThenCondition is ShouldBeBlank or ShouldNotBeBlank; in every other case each
                    // value must be filled.
                    if (this.DataType == DataType.Text)
                    {
                        foreach (TextDependency dependency in this.Dependencies)
                        {
                            if (!string.IsNullOrWhiteSpace(dependency.DependentField))
                            {
                                foreach (TextDependencyCondition condition in
                                    dependency.TextDependencyConditions)
                                {
                                    // First case: the When side is a blank test. For example,
                                    // IsNotBlank with ShouldBeBlank and both values empty passes,
                                    // but IsNotBlank with ShouldBeBlank and ThenValue "X" fails.
                                    if (condition.WhenCondition == TextDependencyWhen.IsBlank
                                        || condition.WhenCondition == 
                                        TextDependencyWhen.IsNotBlank)
                                    {
                                        if (!string.IsNullOrWhiteSpace(condition.WhenValue))
                                        {
                                            throw new 
                                            FileMapFieldConditionalDependencyNotDefinedException
                                            (this.tenantId);
                                        }
                                        if (condition.ThenCondition == TextDependencyThen.ShouldBeBlank 
                                            || condition.ThenCondition == 
                                            TextDependencyThen.ShouldNotBeBlank)
                                        {
                                            if (!string.IsNullOrWhiteSpace(condition.ThenValue))
                                            {
                                                throw new 
                                                FileMapFieldConditionalDependencyNotDefinedException(
                                                    this.tenantId);
                                            }
                                        }
                                        else
                                        {
                                            if (string.IsNullOrWhiteSpace(condition.ThenValue))
                                            {
                                                throw new 
                                                FileMapFieldConditionalDependencyNotDefinedException(
                                                    this.tenantId);
                                            }
                                        }
                                    }
                                    else if (condition.ThenCondition == 
                                        TextDependencyThen.ShouldBeBlank 
                                        || condition.ThenCondition == 
                                        TextDependencyThen.ShouldNotBeBlank)
                                    {
                                        // Second case: only the Then side is a blank test, so
                                        // ThenValue must be empty. WhenValue must then be filled,
                                        // because the When side here is not a blank test.
                                        if (!string.IsNullOrWhiteSpace(condition.ThenValue))
                                        {
                                            throw new 
                                            FileMapFieldConditionalDependencyNotDefinedException(
                                                this.tenantId);
                                        }
                                        if (condition.WhenCondition == 
                                            TextDependencyWhen.IsBlank 
                                            || condition.WhenCondition == 
                                            TextDependencyWhen.IsNotBlank)
                                        {
                                            if (!string.IsNullOrWhiteSpace(condition.WhenValue))
                                            {
                                                throw new 
                                                FileMapFieldConditionalDependencyNotDefinedException
                                                (this.tenantId);
                                            }
                                        }
                                        else
                                        {
                                            if (string.IsNullOrWhiteSpace(condition.WhenValue))
                                            {
                                                throw new 
                                                FileMapFieldConditionalDependencyNotDefinedException(
                                                    this.tenantId);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Third case: neither side is a blank test, so WhenValue
                                        // and ThenValue must both be non-blank.
                                        if (string.IsNullOrWhiteSpace(condition.WhenValue) 
                                            || string.IsNullOrWhiteSpace(condition.ThenValue))
                                        {
                                            throw new 
                                            FileMapFieldConditionalDependencyNotDefinedException
                                            (this.tenantId);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                throw new FileMapFieldConditionalDependencyNotDefinedException(
                                    this.tenantId);
                            }
                        }
                    }

                    // Date dependencies treat DateTime.MinValue, the default, as "no value given".
                    // An unset date therefore counts as missing and any other date as present.
                    if (this.DataType == DataType.Date)
                    {
                        foreach (DateDependency dependency in this.Dependencies)
                        {
                            if (!string.IsNullOrWhiteSpace(dependency.DependentField))
                            {
                                foreach (DateDependencyCondition condition in
                                    dependency.DateDependencyConditions)
                                {
                                    // NotAHoliday takes no WhenValue. ThenValue must be unset for
                                    // ShouldNotBeHoliday and set for any other ThenCondition.
                                    if (condition.WhenCondition == DateDependencyWhen.NotAHoliday)
                                    {
                                        if (condition.WhenValue != DateTime.MinValue)
                                        {
                                            throw new 
                                            FileMapFieldConditionalDependencyNotDefinedException(
                                                this.tenantId);
                                        }
                                        if (condition.ThenCondition == 
                                            DateDependencyThen.ShouldNotBeHoliday)
                                        {
                                            if (condition.ThenValue != DateTime.MinValue)
                                            {
                                                throw new 
                                                FileMapFieldConditionalDependencyNotDefinedException(
                                                this.tenantId);
                                            }
                                        }
                                        else
                                        {
                                            if (condition.ThenValue == DateTime.MinValue)
                                            {
                                                throw new 
                                                FileMapFieldConditionalDependencyNotDefinedException(
                                                this.tenantId);
                                            }
                                        }
                                    }
                                    else if (condition.ThenCondition == 
                                        DateDependencyThen.ShouldBeBlank
                                        || condition.ThenCondition == 
                                        DateDependencyThen.ShouldNotBeHoliday)
                                    {
                                        // Otherwise, a ShouldBeBlank or ShouldNotBeHoliday outcome
                                        // takes no ThenValue but does need a WhenValue.
                                        if (condition.ThenValue != DateTime.MinValue)
                                        {
                                            throw new 
                                            FileMapFieldConditionalDependencyNotDefinedException(
                                                this.tenantId);
                                        }
                                        if (condition.WhenValue == DateTime.MinValue)
                                        {
                                            throw new 
                                            FileMapFieldConditionalDependencyNotDefinedException(
                                                this.tenantId);
                                        }
                                    }
                                    else
                                    {
                                        // Every other combination needs both dates. For example, a
                                        // WhenValue with ThenValue left at DateTime.MinValue fails
                                        // here.
                                        if (condition.WhenValue == DateTime.MinValue 
                                            || condition.ThenValue == DateTime.MinValue)
                                        {
                                            throw new 
                                            FileMapFieldConditionalDependencyNotDefinedException(
                                                this.tenantId);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                throw new 
                                FileMapFieldConditionalDependencyNotDefinedException(this.tenantId);
                            }
                        }
                    }
                }
                // Aggregator fields must describe how the combined value is split. Each of these
                // checks writes its own log entry just before throwing.
                if (this.DataType == DataType.Aggregator)
                {
                    if (this.AggregatorDetail == null)
                    {
                        DTEEventSource.Log.FileMapFieldAggregatorIsNotDefinedExceptionLog
                            (System.Threading.Thread.CurrentPrincipal.Identity.Name,
                            this.FieldName, this.tenantId.ToString());
                        throw new FileMapFieldAggregatorIsNotDefinedException
                            (this.tenantId, this.FieldName);
                    }
                    // A Delimiter split needs a real delimiter; '\0', the char default, counts as
                    // not set.
                    if (this.AggregatorDetail.AggregatorType == SplitType.Delimiter &&
                        this.AggregatorDetail.Delimiter == '\0')
                    {
                        DTEEventSource.Log.
                            FileMapFieldAggregatorDeliminatorNotDefinedExceptionLog(System.Threading.Thread.CurrentPrincipal.Identity.Name,
                            this.FieldName, this.tenantId.ToString());
                        throw new FileMapFieldAggregatorDelimiterNotDefinedException
                            (this.tenantId, this.FieldName);
                    }
                    // A Position split needs at least one PositionInfo, so both a null list and an
                    // empty list fail.
                    if (this.AggregatorDetail.AggregatorType == SplitType.Position)
                    {
                        if (this.AggregatorDetail.PositionDetails==null 
                            || this.AggregatorDetail.PositionDetails.Count<=0)
                        {
                            DTEEventSource.Log.
                                FileMapFieldAggregatorPositionNotDefinedExceptionLog(System.Threading.Thread.CurrentPrincipal.Identity.Name,
                                this.FieldName, this.tenantId.ToString());
                            throw new FileMapFieldAggregatorPositionNotDefinedException
                                (this.tenantId, this.FieldName);
                        }
                    }
                }
            }
            
            #region Catch
            catch (FileMapFieldNameNotDefinedException fieldNameNotDefinedException)
            {
                //Adding Log for FileMapFieldNameNotDefinedExceptionLog
                DTEEventSource.Log.FileMapFieldNameNotDefinedExceptionLog(
                    System.Threading.Thread.CurrentPrincipal.Identity.Name,
                    Convert.ToInt32( this.SequenceNumber), this.tenantId.ToString());
                // throw; rethrows the original exception with its stack trace intact after the log
                // entry is written.
                throw;
            }
            catch (FileMapFieldSequenceNumberNotDefinedException fieldSequenceNumberNotDefinedException)
            {
                //Adding Log for FileMapFieldSequenceNumberNotDefinedException
                DTEEventSource.Log.FileMapFieldSequenceNumberNotDefinedExceptionLog(
                    System.Threading.Thread.CurrentPrincipal.Identity.Name,
                    this.FieldName, this.tenantId.ToString());
                throw;
            }
            catch (FileMapFieldConditionalValidationNotDefinedException fieldConditionalValidationNotDefinedException)
            {
                //adding log for fileMapFieldConditionalValidationNotDefinedException
                DTEEventSource.Log.FileMapFieldConditionalValidationNotDefinedExceptionLog
                    (System.Threading.Thread.CurrentPrincipal.Identity.Name,
                    this.FieldName, this.tenantId.ToString());
                throw;
            }
            catch (FileMapFieldConditionalDependencyNotDefinedException fileMapFieldConditionalDependencyNotDefinedException)
            {
                //adding log for fileMapFieldConditionalDependencyNotDefinedException
                DTEEventSource.Log.FileMapFieldConditionalDependencyNotDefinedExceptionLog(System.Threading.Thread.CurrentPrincipal.Identity.Name,
                    this.FieldName, this.tenantId.ToString());
                throw;
            }
            catch (FileMapValidatorNullReferenceException fileMapValidatorNullReferenceException)
            {
                //Adding Log for FileMapValidatorNullReferenceException
                DTEEventSource.Log.FileMapValidatorNullReferenceExceptionLog
                    (System.Threading.Thread.CurrentPrincipal.Identity.Name,
                    this.FieldName, this.tenantId.ToString());
                throw;
            }
            catch(FileMapDateFormatNotDefinedException fileMapDateFormatNotDefinedException)
            {
                //Adding Log for FileMapDateFormatNotDefinedException
                DTEEventSource.Log.FileMapDateFormatNotDefinedExceptionLog
                    (System.Threading.Thread.CurrentPrincipal.Identity.Name,
                    this.FieldName, this.tenantId.ToString());
                throw;
            }
            #endregion
		    //Adding Log for Validate Completed
		    DTEEventSource.Log.ValidateCompleted(System.Threading.Thread.CurrentPrincipal.Identity.Name, this.FieldName, this.tenantId.ToString());

            // Reached only after every check has passed, so ValidateCompleted is logged only for
            // valid fields.
            return true;
        }

        /// <summary>
        /// Converts the field settings to human readable form, 
        /// which is a serialized version of the field's attributes.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // default is indented
            return JsonConvert.SerializeObject(this,
                          Newtonsoft.Json.Formatting.Indented);
        }
        #endregion

    }
}
