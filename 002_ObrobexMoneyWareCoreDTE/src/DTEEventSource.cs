/*
 * Publishes the import engine's diagnostic events through one EventSource instance that callers
 * reach through Log, so calling code writes DTEEventSource.Log.SomeMethod(...) and never creates
 * the class itself. Each public method defines one event: the id in its Event attribute is the id
 * it passes to WriteEvent, and those two numbers must stay equal. The level is Error for setup and
 * validation failures and Verbose for the Initiated and Completed markers that bracket a step. The
 * payload starts with userId and, in all but the two aggregation split events, ends with tenantId.
 * The only shared state is the static instance, and nothing here enforces call order or checks
 * that markers are paired.
 */
using System;
using System.Diagnostics.Tracing;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Name sets the provider name that trace sessions and in-process listeners match on. No Guid
    /// is given, so EventSource derives the provider id from this name. Changing the string
    /// therefore changes the identity that existing collection setups subscribe to, and they would
    /// stop receiving these events.
    /// </summary>
    [EventSource(Name="DTEEventSource")]
    public class DTEEventSource : EventSource
    {
        //singleton instance of the DTEEventSource class
        private static readonly DTEEventSource instance = new DTEEventSource();
        /// <summary>
        /// Log returns the single instance that the static readonly field creates when the type
        /// initializes. Callers share this one object because EventSource is designed to have one
        /// instance per provider name in a process. There is no public constructor here that
        /// callers are expected to use.
        /// </summary>
        public static DTEEventSource Log { get { return instance; } } 
        //The missing field name error Type: system
        //error code: DTE-10001
        //Description: Field name is not defined
        //error parameters:
        //UserID: {0}
        //Code:  Csv
        // DTE-10001 No-use Mandatory FileMap Sequence number field
        [Event(10001, Message = "FileMapFieldNameNotDefinedException", Level = EventLevel.Error)]
        public void FileMapFieldNameNotDefinedExceptionLog(string userId, int sequenceno, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10001, userId, sequenceno, tenantId);
        }

        //The missing field name error Type: biz
        //error code:DTE-10003
        //Description: Field sequence no is not defined
        //error parameters:
        //Field: {0}
        //Code:  SequenceMatch 
        // DTE-10003 No-use Mandatory FileMap Field name
        [Event(10003, Message = "FileMapFieldSequenceNumberNotDefinedException", Level = EventLevel.Error)]
        public void FileMapFieldSequenceNumberNotDefinedExceptionLog(string userId, string fieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10003, userId, fieldName, tenantId);
        }

        //The missing field name error Type: biz
        //error code: DTE-10004
        //Description: Conditional Dependency is not defined
        //error parameters:
        //Field: {0} 
        // DTE-10004 No-use Mandatory FileMap Field name
        [Event(10004, Message = "FileMapFieldConditionalDependencyNotDefinedException", Level = EventLevel.Error)]
        public void FileMapFieldConditionalDependencyNotDefinedExceptionLog(string userId, string fieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10004, userId, fieldName, tenantId);
        }

        //The missing field name error Type: biz
        //error code: DTE-10005
        //Description: Conditional validation is not defined
        //error parameters:
        //Field: {0} 
        // DTE-10005 No-use Mandatory FileMap Field name
        [Event(10005, Message = "FileMapFieldConditionalValidationNotDefinedException", Level = EventLevel.Error)]
        public void FileMapFieldConditionalValidationNotDefinedExceptionLog(string userId, string fieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10005, userId, fieldName, tenantId);
        }
        //DTE-10006 Verbose Mandatory Validations
        [Event(10006, Level = EventLevel.Verbose, Message ="ValidateInitiated")]
        public void ValidateInitiated(string userId, string fieldname, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10006, userId, fieldname, tenantId);
        }
        // DTE-10007 Verbose Mandatory Validations
        [Event(10007, Level = EventLevel.Verbose, Message ="ValidateCompleted")]
        public void ValidateCompleted(string userId, string fieldname, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10007, userId, fieldname, tenantId);
        }

        /// <summary>
        /// Event 10163 appears between 10007 and 10360 in the file, which is allowed. Event ids
        /// need only be unique within this source and equal to the id written below. Because this
        /// is an Error event, a listener that enables Error, Warning, Informational or Verbose
        /// receives it.
        /// </summary>
        [Event(10163, Message = "FileMapValidatorNullReferenceException", Level = EventLevel.Error)]
        public void FileMapValidatorNullReferenceExceptionLog(string userId, string fieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10163, userId, fieldName, tenantId);
        }
        // DTE-10360 FileMaps Mandatory Error Date format is missing for Date dataType
        [Event(10360, Message = "FileMapDateFormatNotDefinedException", Level = EventLevel.Error)]
        public void FileMapDateFormatNotDefinedExceptionLog(string userId, string fieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10360, userId, fieldName, tenantId);
        }

        //error code: DTE-10430
        //Description: GetSplitData initiated for aggregation
        //error parameters:
        //AggregateFieldValue: {0}
        //Code: GetSplitDataInitiated
        [Event(10430, Level = EventLevel.Verbose, Message = "GetSplitDataInitiated")]
        public void GetSplitDataInitiated(string userId, string aggregateFieldValue)
        {
            //mandatory log to write
            WriteEvent(10430, userId, aggregateFieldValue);
        }

        //error code: DTE-10431
        //Description: GetSplitData completed for aggregation
        //error parameters:
        //AggregateFieldValue: {0}
        //Code: GetSplitDataCompleted
        [Event(10431, Level = EventLevel.Verbose, Message = "GetSplitDataCompleted")]
        public void GetSplitDataCompleted(string userId, string aggregateFieldValue)
        {
            //mandatory log to write
            WriteEvent(10431, userId, aggregateFieldValue);
        }

        //The missing field name error Type: biz
        //error code: DTE-10434
        //Description: Aggregator deliminator is not defined
        //error parameters:
        //Field: {0}
        //Code: AggregatorDeliminatorMandatory
        // DTE-10434 No-use Aggregator Incomplete
        [Event(10434, Message = "FileMapFieldAggregatorDeliminatorNotDefinedException", Level = EventLevel.Error)]
        public void FileMapFieldAggregatorDeliminatorNotDefinedExceptionLog(string userId, string fieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10434, userId, fieldName, tenantId);
        }

        //The missing field name error Type: biz
        //error code: DTE-10435
        //Description: Aggregator position is not defined
        //error parameters:
        //Field: {0}
        //Code: AggregatorPositionMandatory
        // DTE-10435 No-use Aggregator Incomplete
        [Event(10435, Message = "FileMapFieldAggregatorPositionNotDefinedException", Level = EventLevel.Error)]
        public void FileMapFieldAggregatorPositionNotDefinedExceptionLog(string userId, string fieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10435, userId, fieldName, tenantId);
        }

        //The missing field name error Type: biz
        //error code: DTE-10437
        //Description: Aggregator told to be defined when either of deliminator or aggregator position is defined
        //error parameters:
        //Field: {0}
        //Code: AggregatorDefinedMandatory
        // DTE-10437 No-use Aggregator Incomplete
        [Event(10437, Message = "FileMapFieldAggregatorIsNotDefinedException", Level = EventLevel.Error)]
        public void FileMapFieldAggregatorIsNotDefinedExceptionLog(string userId, string fieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10437, userId, fieldName, tenantId);
        }

        //The missing field name error Type: biz
        //error code: DTE-10450
        //Description: SheetName is not defined for Excel fileimport
        //error parameters:
        //Field: {0}
        //ImportFileMap: {1}
        //Code: excelsheetnamemissing
        // DTE-10450 No-use Spreadsheet SheetFieldName Property in FileMap is missing
        [Event(10450, Message = "SheetNameNotDefinedForFieldException", Level = EventLevel.Error)]
        public void SheetNameNotDefinedForFieldExceptionLog(string userId, string fieldName, string importFileMapName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10450, userId, fieldName, importFileMapName, tenantId);
        }
        //error code: DTE-10451
        //Description: Duplicate SheetName is defined for Map Fields in Excel fileimport
        //error parameters:
        //Sheet: {0}
        //ImportFileMap: {1}
        //Code: duplicateexcelsheetnamemissing
        // DTE-10451 No-use Duplicate sheetname for Map Fields
        [Event(10451, Message = "DuplicateSheetNameForCollectionMapFieldsException", Level = EventLevel.Error)]
        public void DuplicateSheetNameForCollectionMapFieldsExceptionLog(string userId, string sheetName, string importFileMapName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10451, userId, sheetName, importFileMapName, tenantId);
        }
        //error code: DTE-10452
        //Description: Sheet name Not Matching Exception for Source Field and Map Field
        //error parameters:
        // UserID: {0}
        // SourceField: {1}
        //FieldSheet: {2}
        // Code: invalidSourceFieldSheetNotMatching
        // DTE-10452 No-use Invalid SourceField SheetName
        [Event(10452, Message = "FileMapInvalidSourceFieldSheetNotMatchingException", Level = EventLevel.Error)]
        public void FileMapInvalidSourceFieldSheetNotMatchingExceptionLog(string userId, string sourceField, string fieldSheetName, string mapFieldSheetName, string tenantId)
        {
            // This call passes five strings, which is more than the typed WriteEvent overloads
            // accept, so it binds to WriteEvent(int, params object[]). A five-element array is
            // therefore built on each call, even when no listener is attached. Payload fields take
            // their names from the parameters, in order: userId, sourceField, fieldSheetName,
            // mapFieldSheetName, tenantId.
            WriteEvent(10452, userId, sourceField, fieldSheetName, mapFieldSheetName, tenantId);
        }

        //Condtional Validation failed for field Exception Type logbiz
        //error code:DTE-10008 No-use Validation condition not satisfied
        //Description: error parameters:
        //logmsg: UserID: {0},ActualFieldvalueSetForConditionalField : {1}, ExpectedValue : {2},Operator: {3}
        //Code: conditionalvalidationfailed
        [Event(10008, Message = "ConditionalValidationFailedException", Level = EventLevel.Error)]
        public void ConditionalValidationFailedException(string userId, string fieldValue, string conditionValue, string operatorType, string tenantId)
        {
            // Event 10008 records the failed value, the value it was compared with and the
            // operator, all as text. For example, a consumer might read fieldValue "5",
            // conditionValue "10" and operatorType ">". Like 10452, the five strings go through
            // the object-array overload.
            WriteEvent(10008, userId, fieldValue, conditionValue, operatorType, tenantId);
        }
        //Conditional validation initiated
        //error code:DTE-10009 UI_Level Verbose No-use  Conditional validation initiated Lock
        //Description: Condition Validation Initiated error parameters:
        //LogMsg: UserID: {1}
        //Code: numericconditionalvalidationinitiated
        [Event(10009, Level = EventLevel.Verbose, Message = "NumericValidateConditionInitiated")]
        public void NumericValidateConditionInitiated(string userId, string validateCondtiondetail, string tenantId)
        {
            // Three strings match WriteEvent(int, string, string, string) exactly, so this call
            // allocates no array. Event 10009 is Verbose, which has level value 5. A listener that
            // enables level N receives events whose level value is N or lower, so only a listener
            // enabled at Verbose sees it.
            WriteEvent(10009, userId, validateCondtiondetail, tenantId);
        }
        //Conditional validation Completed
        //error code: DTE-10010 No-use  Conditional validation initiated Lock
        //Description: Condition Validation Initiated error parameters:
        //LogMsg: UserID: {1}
        //Code: numericconditionalvalidationcompleted
        [Event(10010, Level = EventLevel.Verbose, Message = "NumericValidateConditionCompleted")]
        public void NumericValidateConditionCompleted(string userId, string validatedetail, string tenantId)
        {
            // Event 10010 closes the step that 10009 opens, but nothing in this class links the
            // two. A consumer that pairs them has to match on userId, tenantId and timing. A 10009
            // with no following 10010 shows only that this method was not called for that step.
            WriteEvent(10010, userId, validatedetail, tenantId);
        }
        //Conditional validation Initiated
        //error code: DTE-10011 UI_Level Verbose No-use  Conditional validation initiated Lock
        //Description: Condition Validation Initiated error parameters:
        //LogMsg: UserID: {1}
        //Code: dateconditionalvalidationinitiated
        [Event(10011, Level = EventLevel.Verbose, Message = "DateValidateConditionInitiated")]
        public void DateValidateConditionInitiated(string userId, string validateCondtiondetail, string tenantId)
        {
            // Event 10011 is the date-condition counterpart of 10009. It has the same shape: a
            // Verbose level and three strings sent through the typed overload. A consumer
            // filtering numeric and date condition starts must therefore select both ids.
            WriteEvent(10011, userId, validateCondtiondetail, tenantId);
        }
        //Conditional validation Completed
        //error code: DTE-10012 No-use  Conditional validation initiated Lock
        //Description: Condition Validation Initiated error parameters:
        //LogMsg: UserID: {1}
        //Code: dateconditionalvalidationcompleted
        [Event(10012, Level = EventLevel.Verbose, Message = "DateValidateConditionCompleted")]
        public void DateValidateConditionCompleted(string userId, string validateCondtiondetail, string tenantId)
        {
            // The parameter spelling validateCondtiondetail becomes the payload field name,
            // because EventSource builds field names from parameter names. Consumers that look up
            // this field by name must use the same spelling. Renaming the parameter renames the
            // field they see.
            WriteEvent(10012, userId, validateCondtiondetail, tenantId);
        }


        //Valdiate Mandotory Field
        //error code: DTE-10013 UI_Level Error Entity parsing Errors
        //Description: Argument is null error parameters:
        //logmsg: UserID: {0},Message: {1}
        //Code: ArgumentNullException

        [Event(10013, Message = "ArgumentNullException", Level = EventLevel.Error)]
        public void ArgumentNullException(string userId, string errorMsg, string tenantId)
        {
            // Event 10013 writes the caller's errorMsg exactly as passed, so the caller decides
            // what text the trace stores. The Message string has no {n} placeholders, so it only
            // names the event. The detail travels in the second payload field.
            WriteEvent(10013, userId, errorMsg, tenantId);
        }
        //Empty Field Exception
        //error code: DTE-10014 Sec_Level Error Entity parsing Errors
        //Description: Field is Empty error parameters:
        //UserID: {0}Message: {2}
        //Code:  EmptyFieldException
        [Event(10014, Message = "EmptyFieldException", Level = EventLevel.Error)]
        public void EmptyFieldException(string userId, string errorMsg, string tenantId)
        {
            // Event 10014 has the same three-string shape as 10013 but its own id. A consumer can
            // therefore count empty-field failures separately from null-argument failures without
            // parsing the message text.
            WriteEvent(10014, userId, errorMsg, tenantId);
        }
        //Possible Values Not Matching
        //error code:DTE-10015 No-use Field value is invalid according to field type
        //Description: Field with name {0} value {1} is not found in possible value {2} error parameters:
        //LogMsg: UserID: {0},Code: PossiblevalueNotFound
        [Event(10015, Message = "NotFoundInPossibleValueException", Level =EventLevel.Error)]
        public void NotFoundInPossibleValueException(string userId, string fieldValue, string possibleValues, string tenantId)
        {
            // The allowed values arrive as one string, so any list must be flattened by the caller
            // before this call. For example, three allowed values could arrive as "A,B,C". The
            // four string arguments go through the object-array overload, which allocates a
            // four-element array per call.
            WriteEvent(10015, userId, fieldValue,possibleValues,tenantId);
        }
        //Text Validator Initiated
        //error code: DTE-10016 Verbose System Field validation initiated 
        //Description: Text validator initiated error parameters:
        //logMsg: UserID: {1}
        //Code: textvalidatorinitiated
        [Event(10016, Level = EventLevel.Verbose, Message = "TextValidatorInitiated")]
        public void TextValidatorInitiated(string userId,string validatedetail, string tenantId)
        {
            // Event 10016 marks the start of text validation. It is Verbose, so under a listener
            // enabled at Informational or below the call still runs, but the event is not
            // delivered. The three-string overload used here allocates nothing.
            WriteEvent(10016, userId, validatedetail, tenantId);
        }
        //Text Validator Completed
        //error code: DTE-10017 Verbose System Field validation completed
        //Description: Field with value: {0} is valid according to type String error parameters:
        //logMsg: UserID: {1}
        //Code: textvalidatorcompleted
        [Event(10017, Level = EventLevel.Verbose, Message = "TextValidatorCompleted")]
        public void TextValidatorCompleted(string userId, string validatedetail, string tenantId)
        {
            // Event 10017 ends the text validation that 10016 started. The validatedetail string
            // is whatever summary the caller builds, and this method does not inspect or shorten
            // it.
            WriteEvent(10017, userId, validatedetail, tenantId);
        }
        //Numeric Validator Initiated
        //error code: DTE-10018 Verbose System Field validation initiated
        //Description: Numeric validator initiated error parameters:
        //logMsg: UserID: {1}
        //Code: numericvalidatorinitiated
        [Event(10018, Level = EventLevel.Verbose, Message = "NumericValidatorInitiated")]
        public void NumericValidatorInitiated(string userId,string validatedetail, string tenantId) 
        {
            // Event 10018 marks the start of numeric validation. It shares its payload layout with
            // 10016, so a consumer can read both with one schema: userId, validatedetail,
            // tenantId.
            WriteEvent(10018, userId, validatedetail, tenantId);
        }
        //Numeric Validator Completed
        //error code: DTE-10019 Verbose System Field validation completed
        //Description: Field with value:{0} is valid according to type Long error parameters:
        //logMsg: UserID: {1}
        //Code: numericvalidatorcompleted
        [Event(10019, Level = EventLevel.Verbose, Message = "NumericValidatorCompleted")]
        public void NumericValidatorCompleted(string userId, string validatedetail, string tenantId)
        {
            // Event 10019 closes the numeric validation opened by 10018. The pair is told apart
            // from the text pair 10016 and 10017 only by event id and name, because the payload
            // fields are identical.
            WriteEvent(10019, userId, validatedetail, tenantId);
        }
        //InvalidSpecial Character
        //error code: DTE-10038 System
        //Description: Field contains special Character error parameters:
        //UserID: {0} Actual value: {1}   Special Character : {2}
        //Code: invalidspecialcharacter
        [Event(10038, Message = "InvalidSpecialCharacterException", Level = EventLevel.Error)]
        public void InvalidSpecialCharacterException(string userId,string fieldValue,string specialCharacter, string tenantId)
        {
            // The offending character is passed as a string, not a char, so a multi-character
            // sequence fits in the same field. The four strings userId, fieldValue,
            // specialCharacter and tenantId route through the object-array overload.
            WriteEvent(10038, userId, fieldValue,specialCharacter,tenantId);
        }
        // In Valid Date format Exception
        //error code: DTE-10039 Field is in Invalid DateFormat
        //error parameters:
        //LogMsg: UserID: {0}, Actual value: {1}, Expected DateType : {2}   
        //Code: datevalidationinvalidformat                      
        [Event(10039, Message = "InValidDateFormatException", Level = EventLevel.Error)]
        public void InValidDateFormatExceptionLog(string userId, string fieldValue,string dateformat, string tenantId)
        {
            // The expected format travels as text, for example "dd/MM/yyyy", next to the rejected
            // value. A consumer can therefore see both sides of the failed parse in one event.
            WriteEvent(10039, userId, fieldValue,dateformat, tenantId);
        }
        //DateValueAfterBusinessDateException
        //error code: DTE-10040 Field is after business date
        //Description: Date format is not matching
        //error parameters:
        //LogMsg: UserID: {0}, Field value : {1} Business date : {2}
        //Code: datevalidationexceedsbusinessdate
        [Event(10040, Message = "DateValueAfterBusinessDateException", Level = EventLevel.Error)]
        public void DateValueAfterBusinessDateExceptionLog(string userId, string fieldValue, string businessDate, string tenantId)
        {
            // The business date arrives already formatted as a string. Its appearance in the trace
            // depends on how the caller formatted it. Event 10100, by contrast, takes DateTime
            // values and leaves formatting to the consumer.
            WriteEvent(10040, userId, fieldValue,businessDate, tenantId);
        }
        //DateValueBeforeBusinessDateException
        //error code: DTE-10041 Field is before business date
        //Description: Field date value is before business date
        //error parameters:
        //LogMsg: UserID: {0}, Field value : {1} Business date : {2}
        //Code: datevalidationpriortobusinessdate
        [Event(10041, Message = "DateValueBeforeBusinessDateException", Level = EventLevel.Error)]
        public void DateValueBeforeBusinessDateExceptionLog(string userId, string fieldValue, string businessDate, string tenantId)
        {
            // Event 10041 is the counterpart of 10040 for a value before the business date instead
            // of after it. It has the same four-string layout, so the two differ to a consumer
            // only by id and name.
            WriteEvent(10041, userId, fieldValue,businessDate, tenantId);
        }
        //DateValueBeforeLockDate Exception
        //error code: DTE-10042 system
        //Description: Field date value is is before lock date
        //error parameters:
        //LogMsg: UserID: {0}, Field value : {1} Business date : {2}
        //Code: datevalidationpriortolockdate

        [Event(10042, Message = "DateValueBeforeLockDateException", Level = EventLevel.Error)]
        public void DateValueBeforeLockDateExceptionLog(string userId, string fieldValue, string lockDate, string tenantId)
        {
            // The third payload field is named lockDate, after the parameter. The value compared
            // against is a lock date rather than the business date used in 10040 and 10041. Like
            // them, it is passed as preformatted text.
            WriteEvent(10042, userId, fieldValue,lockDate, tenantId);
        }
        //DateValueIsHolidayException 
        //error code: DTE-10043 Fields value is holiday
        //Description: Field date value is holiday date
        //error parameters:
        //LogMsg: UserID: {0}, Field Value : {1} HolidayList : {2}
        //Code: datevalidationisholiday
        [Event(10043, Message = "DateValueIsHolidayException", Level = EventLevel.Error)]
        public void DateValueIsHolidayExceptionLog(string userId,string fieldValue,string holidaysListCount, string tenantId)
        {
            // The third payload field takes the name holidaysListCount from the parameter. It
            // holds whatever string the caller supplies there, and this method puts no limit on
            // its content.
            WriteEvent(10043, userId, fieldValue, holidaysListCount,tenantId);
        }
        //DateValidatorCompleted
        //error code: DTE-10044 Field is valid according to type Date
        //Description: Field with value:{0} is valid according to type Date
        //error parameters:
        //UserID: {0}
        //Code: datevalidatorcompleted
        [Event(10044, Level = EventLevel.Verbose, Message = "DateValidatorCompleted")]
        public void DateValidatorCompleted(string userId, string validatedetail, string tenantId)
        {
            // Event 10044 marks the end of date validation. The id is one below its start event,
            // 10045. Ids here carry no ordering meaning, so consumers must pair the events by
            // name, not by numeric sequence.
            WriteEvent(10044, userId, validatedetail, tenantId);
        }
        //DateValidator Initiated

        //error code: DTE-10045 System Field validation initiated
        //Description: Date validator initiated
        //error parameters:
        //UserID: {0}
        //Code: datevalidatorinitiated
        [Event(10045, Level = EventLevel.Verbose, Message = "DateValidatorInitiated")]
        public void DateValidatorInitiated(string userId, string validatedetail, string tenantId)
        {
            // Event 10045 opens the date validation that 10044 closes. It is Verbose and takes
            // three strings, so it goes through the typed overload with no allocation of its own.
            WriteEvent(10045, userId, validatedetail, tenantId);
        }

        //DateValidateFormat Initiated

        //error code:DTE-10046 System Field validation initiate
        //Description: Date validate Format initiated
        //error parameters:
        //UserID: {0}
        //Code: datevalidateformatinitiated
        [Event(10046, Level = EventLevel.Verbose, Message = "DateValidateFormatInitiated")]
        public void DateValidateFormatInitiated(string userId, string validatedetail, string tenantId)
        {
            // Event 10046 brackets only the format check within date validation. A full date
            // validation can therefore show 10045, then 10046 and 10047, then 10044, when callers
            // emit all four.
            WriteEvent(10046, userId, validatedetail, tenantId);
        }

        //DateValidateFormat Completed

        //error code: DTE-10047 System Field validation completed
        //Description: Date Value: {0} is valid according to type Date error parameters:
        //UserID: {0}
        //Code: datevalidateformatcompleted
        [Event(10047, Level = EventLevel.Verbose, Message = "DateValidateFormatCompleted")]
        public void DateValidateFormatCompleted(string userId, string validatedetail, string tenantId)
        {
            // Event 10047 ends the date format check opened by 10046. Since both are Verbose, a
            // listener enabled at a lower level receives neither, so the pair appears or
            // disappears together.
            WriteEvent(10047, userId, validatedetail, tenantId);
        }

        //NumericValidateFormat Initiated

        //error code: DTE-10048 System Field validation initiated
        //Description: Numeric validate format initiated
        //error parameters:
        //UserID: {0}
        //Code: numericvalidateformatinitiated
        [Event(10048, Level = EventLevel.Verbose, Message = "NumericValidateFormatInitiated")]
        public void NumericValidateFormatInitiated(string userId, string validatedetail, string tenantId)
        {
            // Event 10048 starts the numeric format check, mirroring 10046 for dates. The payload
            // is the same three strings, and the step is told apart only by its id.
            WriteEvent(10048, userId, validatedetail, tenantId);
        }
        //NumericValidateFormat Completed

        //error code: DTE-10049 System Field validation completed
        //Description: Field with value: is valid according to type Numeric error parameters:
        //UserID: {0}
        //Code: numericvalidateformatcompleted
        [Event(10049, Level = EventLevel.Verbose, Message = "NumericValidateFormatCompleted")]
        public void NumericValidateFormatCompleted(string userId, string validatedetail, string tenantId)
        {
            // Event 10049 ends the numeric format check started by 10048. Like every marker of
            // this shape, it writes validatedetail as passed, without checking or trimming it.
            WriteEvent(10049, userId, validatedetail, tenantId);
        }

        //InValidDataTypeException

        //error code: DTE-10050 Field is not in valid DataType
        //Description: Field data type is not valid 
        //error parameters:
        //UserID: {0}, Actual value : {1}, Expected Datatype: {2}
        //Code: datatypevalidationfailed
        [Event(10050, Message = "InValidDataTypeException", Level = EventLevel.Error)]
        public void InValidDataTypeExceptionLog(string userId, string fieldValue, string datatype, string tenantId)
        {
            // The expected data type is passed as text, for example "Numeric", together with the
            // rejected value. The four strings go through the object-array overload.
            WriteEvent(10050, userId, fieldValue, datatype, tenantId);
        }

        //InValid Precision Exception

        //error code: DTE-10429 System
        //Description: Field precision value is incorrect
        //error parameters:
        //UserID: {0}, Actual value : {1} Expected Precision: {2}
        //Code: precisionvalidationfailed
        [Event(10429, Message = "InValidPrecisionException", Level = EventLevel.Error)]
        public void InValidPrecisionExceptionLog(string userId, string fieldValue, string expectedPrecision, string tenantId)
        {
            // Event 10429 carries the expected precision as a string, for example "2" for two
            // decimal places, beside the actual value. The id is far from the 10050 range nearby
            // in the file, which is allowed because ids need only be unique.
            WriteEvent(10429, userId, fieldValue, expectedPrecision, tenantId);
        }
        //DependencyCheckFailedException
        //error code: DTE-10051 Field value is Invalid
        //Description: Field dependency Check failed
        //error parameters:
        //logmsg: UserID: {0},ActualFieldvalue : {1}, ConditionalFieldvalue : {2},
        //Code: fielddependencycheckfailed
        [Event(10051, Message = "DependencyCheckFailedException", Level = EventLevel.Error)]
        public void DependencyCheckFailedExceptionLog(string userId, string fieldValue, string conditionFieldValue, string dependentCondtionDetails, string tenantId)
        {
            // The payload has five fields: the field value, the value of the field it depends on,
            // and a free-text description of the dependency condition. All five are strings, so
            // the object-array overload is used.
            WriteEvent(10051, userId, fieldValue, conditionFieldValue, dependentCondtionDetails, tenantId);
        }

        //DTE-10052 FileMaps Field validation  dependent check Initiated 
        [Event(10052, Level = EventLevel.Verbose, Message = "TextCheckDependencyInitiated")]
        public void TextCheckDependencyInitiated(string userId, string dependentCondtionDetails, string tenantId)
        {
            // Event 10052 uses the singular name TextCheckDependency, while 10054 uses the plural
            // TextCheckDependencies. They are separate events with separate ids, so a filter on
            // one does not catch the other.
            WriteEvent(10052, userId, dependentCondtionDetails, tenantId);
        }

        //DTE-10053 FileMaps Field validation  dependent check Completed
        [Event(10053, Level = EventLevel.Verbose, Message = "TextCheckDependencyCompleted")]
        public void TextCheckDependencyCompleted(string userId, string dependentCondtionDetails, string tenantId)
        {
            // Event 10053 closes the singular text dependency check opened by 10052. It has the
            // same three-string payload, with the condition details in the middle field.
            WriteEvent(10053, userId, dependentCondtionDetails, tenantId);
        }

        //DTE-10054 FileMaps Field validation  text dependent check Initiated
        [Event(10054, Level = EventLevel.Verbose, Message = "TextCheckDependenciesInitiated")]
        public void TextCheckDependenciesInitiated(string userId, string dependentDetails, string tenantId)
        {
            // Event 10054 opens the plural text dependency check. Its middle field is named
            // dependentDetails rather than dependentCondtionDetails, so consumers reading by field
            // name see a different name than in 10052.
            WriteEvent(10054, userId, dependentDetails, tenantId);
        }

        //DTE-10055 FileMaps Field validation  text dependent check completed
        [Event(10055, Level = EventLevel.Verbose, Message = "TextCheckDependenciesCompleted")]
        public void TextCheckDependenciesCompleted(string userId, string dependentDetails, string tenantId)
        {
            // Event 10055 closes the plural text dependency check opened by 10054. As with the
            // other Verbose markers, only a listener enabled at Verbose receives it.
            WriteEvent(10055, userId, dependentDetails, tenantId);
        }

        //DTE-10056 FileMaps Field validation  number dependency check initiated

        [Event(10056, Level = EventLevel.Verbose, Message = "NumericCheckDependenciesInitiated")]
        public void NumericCheckDependenciesInitiated(string userId, string dependentDetails, string tenantId)
        {
            // Event 10056 opens the plural numeric dependency check, with the same shape as 10054.
            // Its singular counterpart is 10060, not the neighboring id.
            WriteEvent(10056, userId, dependentDetails, tenantId);
        }
        //DTE-10057 FileMaps Field validation  numeric dependency check completed
        [Event(10057, Level = EventLevel.Verbose, Message = "NumericCheckDependenciesCompleted")]
        public void NumericCheckDependenciesCompleted(string userId, string dependentDetails, string tenantId)
        {
            // Event 10057 closes the plural numeric dependency check started by 10056. It takes
            // three strings through the typed overload.
            WriteEvent(10057, userId, dependentDetails, tenantId);
        }

        //DTE-10058 FileMaps Field validation  date dependency check initiated
        [Event(10058, Level = EventLevel.Verbose, Message = "DateCheckDependenciesInitiated")]
        public void DateCheckDependenciesInitiated(string userId, string dependentDetails, string tenantId)
        {
            // Event 10058 opens the plural date dependency check. Text, numeric and date variants
            // have separate ids so consumers can split the counts by data type.
            WriteEvent(10058, userId, dependentDetails, tenantId);
        }
        //DTE-10059 FileMaps Field validation  date dependency check completed
        [Event(10059, Level = EventLevel.Verbose, Message = "DateCheckDependenciesCompleted")]
        public void DateCheckDependenciesCompleted(string userId, string dependentDetails, string tenantId)
        {
            // Event 10059 closes the plural date dependency check opened by 10058. The
            // dependentDetails text is written exactly as the caller supplies it.
            WriteEvent(10059, userId, dependentDetails, tenantId);
        }
        //DTE-10060 FileMaps Field validation  numeric dependency check initiated
        [Event(10060, Level = EventLevel.Verbose, Message = "NumericCheckDependencyInitiated")]
        public void NumericCheckDependencyInitiated(string userId, string dependentCondtionDetails, string tenantId)
        {
            // Event 10060 opens the singular numeric dependency check, matching 10052 for text.
            // Its middle field is named dependentCondtionDetails, the same name as in the singular
            // text events.
            WriteEvent(10060, userId, dependentCondtionDetails, tenantId);
        }
        //DTE-10061 FileMaps Field validation  numeric dependency check completed
        [Event(10061, Level = EventLevel.Verbose, Message = "NumericCheckDependencyCompleted")]
        public void NumericCheckDependencyCompleted(string userId, string dependentCondtionDetails, string tenantId)
        {
            // Event 10061 closes the singular numeric dependency check from 10060. The ids 10060
            // to 10063 form the singular numeric and date pairs.
            WriteEvent(10061, userId, dependentCondtionDetails, tenantId);
        }
        //DTE-10062 FileMaps Field validation  date dependency check initiated
        [Event(10062, Level = EventLevel.Verbose, Message = "DateCheckDependencyInitiated")]
        public void DateCheckDependencyInitiated(string userId, string dependentCondtionDetails, string tenantId)
        {
            // Event 10062 opens the singular date dependency check. It has the same shape as
            // 10060, and only the id separates the two data types.
            WriteEvent(10062, userId, dependentCondtionDetails, tenantId);
        }
        //DTE-10063 FileMaps Field validation  date dependency check completed
        [Event(10063, Level = EventLevel.Verbose, Message = "DateCheckDependencyCompleted")]
        public void DateCheckDependencyCompleted(string userId, string dependentCondtionDetails, string tenantId)
        {
            // Event 10063 closes the singular date dependency check started by 10062. This is the
            // last of the Verbose dependency markers in the 10052 to 10063 range.
            WriteEvent(10063, userId, dependentCondtionDetails, tenantId);
        }
        //TextDependencyCheckFailedException
        //error code: DTE-10064 Fields value is Invalid
        //Description: Field dependency Check failed
        //error parameters:
        //logmsg: UserID: {0},ConditionalFieldvalue : {1}, ActualFieldvalue : {2}
        //Code: dependencytextcheckfailed
        [Event(10064, Message = "TextDependencyCheckFailedException", Level = EventLevel.Error)]
        public void TextDependencyCheckFailedExceptionLog(string userId, string whenExpression, string thenExpression, string dependentCondtionDetails, string tenantId)
        {
            // The when and then expressions travel as separate string fields, with the condition
            // details after them. A consumer can therefore see which side of the rule failed. The
            // five strings use the object-array overload.
            WriteEvent(10064, userId, whenExpression, thenExpression, dependentCondtionDetails, tenantId);
        }
        //NumericDependencyCheckFailedException

        //error code: DTE-10065 Fields value is Invalid
        //Description:Field dependency Check failed
        //error parameters:
        //logmsg: UserID: {0},ConditionalFieldvalue : {1}, ActualFieldvalue : {2}
        //Code: dependencynumericcheckfailed

        [Event(10065, Message = "NumericDependencyCheckFailedException", Level = EventLevel.Error)]
        public void NumericDependencyCheckFailedExceptionLog(string userId, string whenExpression, string thenExpression, string dependentCondtionDetails, string tenantId)
        {
            // Event 10065 is the numeric counterpart of 10064, with the same five-string payload.
            // Consumers tell the data type from the id, not from the payload fields.
            WriteEvent(10065, userId, whenExpression, thenExpression, dependentCondtionDetails, tenantId);
        }

        //DateDependencyCheckFailedException
        //error code: DTE-10066 Fields value is Invalid
        //Description: Field dependency Check failed
        //error parameters:
        //logmsg: UserID: {0},ConditionalFieldvalue : {1}, ActualFieldvalue : {2}
        //Code: dependencydatecheckfailed
        [Event(10066, Message = "DateDependencyCheckFailedException", Level = EventLevel.Error)]
        public void DateDependencyCheckFailedExceptionLog(string userId, string whenExpression, string thenExpression, string dependentCondtionDetails, string tenantId)
        {
            // Event 10066 completes the text, numeric and date trio of dependency failures, 10064
            // to 10066. All three are Error level and share one layout.
            WriteEvent(10066, userId, whenExpression, thenExpression, dependentCondtionDetails, tenantId);
        }
        //DTE-10020 FileMaps File Validation IsHeader Initiated
        [Event(10020, Level = EventLevel.Verbose, Message = "IsHeaderRowInitiated")]
        public void IsHeaderRowInitiated(string userId,string rowText,string tenantId) 
        {
            // The whole row text goes into the payload, so event size grows with row length. Under
            // ETW a single event is limited to about 64 KB, and an event above that limit is not
            // recorded.
            WriteEvent(10020, userId, rowText, tenantId);
        }
        //DTE-10021 FileMaps File Validation IsHeader Completed
        [Event(10021, Level = EventLevel.Verbose, Message = "IsHeaderRowCompleted")]
        public void IsHeaderRowCompleted(string userId,string rowText,bool isheader,string tenantId)
        {
            // The bool isheader makes this call bind to the object-array overload, which boxes the
            // bool on each call. The manifest still declares the field as bool, taken from the
            // parameter type.
            WriteEvent(10021, userId, rowText, isheader, tenantId);
        }

        //DTE-10075 FileMaps File Validation ValidateHeader Initiated
        [Event(10075, Level = EventLevel.Verbose, Message = "ValidateHeaderInitiated")]
        public void ValidateHeaderInitiated(string userId, string tenantId)
        {
            // Only two strings are written, which match WriteEvent(int, string, string) directly.
            // This start marker for header validation carries no detail beyond the user and the
            // tenant.
            WriteEvent(10075, userId, tenantId);
        }
        //DTE-10076 FileMaps File Validation ValidateHeader Completed
        [Event(10076, Level = EventLevel.Verbose, Message = "ValidateHeaderCompleted")]
        public void ValidateHeaderCompleted(string userId, string tenantId)
        {
            // Event 10076 closes the header validation opened by 10075, with the same two-field
            // payload. A consumer can only correlate the pair through userId, tenantId and time.
            WriteEvent(10076, userId, tenantId);
        }

        // DTE-10077 No-use Validate Header Type Map Incomplete(70064)
        [Event(10077, Message = "FileMapIncorrectHeaderRowPositionDefinedException", Level = EventLevel.Error)]
        public void FileMapIncorrectHeaderRowPositionDefinedExceptionLog(string userId, string headerRowPrefix, int headerRowposition, string tenantId)
        {
            // The header row position is written as an int, so it is boxed into the object array
            // alongside three strings. In the trace it appears as a number, for example 1 for the
            // first row, next to the row prefix.
            WriteEvent(10077, userId, headerRowPrefix, headerRowposition, tenantId);
        }
        // DTE-10448 No-use Invalid Header Type Map Incomplete(70090)
        [Event(10448, Message = "HeaderShouldNotBeMappedForMultiSheetExcelException", Level = EventLevel.Error)]
        public void HeaderShouldNotBeMappedForMultiSheetExcelExceptionLog(string userId, string importFileMapName, string tenantId)
        {
            // Event 10448 carries only the import file map name besides the user and the tenant,
            // so the trace names the map but not the sheet involved. It uses the typed
            // three-string overload.
            WriteEvent(10448, userId, importFileMapName, tenantId);
        }
        //DTE-10022 FileMaps File Validation IsFooter Initiated
        [Event(10022, Level = EventLevel.Verbose, Message = "IsFooterRowInitiated")]
        public void IsFooterRowInitiated(string userId, string rowText, string tenantId)
        {
            // Event 10022 starts the footer-row check for one row. Like 10020, it writes the full
            // row text, so the same size limit applies to long rows.
            WriteEvent(10022, userId, rowText, tenantId);
        }
        //DTE-10023 FileMaps File Validation IsFooter Completed
        [Event(10023, Level = EventLevel.Verbose, Message = "IsFooterRowCompleted")]
        public void IsFooterRowCompleted(string userId,string rowText,bool isfooter, string tenantId)
        {
            // The isfooter result is boxed through the object-array overload, as in 10021. Pairing
            // 10022 with 10023 for the same rowText shows both the row checked and the result.
            WriteEvent(10023, userId, rowText, isfooter, tenantId);
        }
        //DTE-10172 FileMaps File Validation ValidateFooter Initiated
        [Event(10172, Level = EventLevel.Verbose, Message = "ValidateFooterInitiated")]
        public void ValidateFooterInitiated(string userId, string tenantId)
        {
            // Event 10172 starts footer validation for the map. Its id sits far from the 10075
            // header pair, but it mirrors that pair in shape: two strings and Verbose level.
            WriteEvent(10172, userId, tenantId);
        }
        //DTE-10173 FileMaps File Validation ValidateFooter Completed
        [Event(10173, Level = EventLevel.Verbose, Message = "ValidateFooterCompleted") ]
        public void ValidateFooterCompleted(string userId, string tenantId)
        {
            // Event 10173 closes the footer validation opened by 10172. Both carry only userId and
            // tenantId.
            WriteEvent(10173, userId, tenantId);
        }

        //FooterShouldNotBeMappedForMultiSheetExcelException
        //error code: DTE-10449 Invalid Footer Type Map Incomplete(70091)
        //Description: Unable to Map Footer for Multi SheetExcelException
        //error parameters:
        //logmsg: UserID: {0},ImportFileMapName: {1}
        //Code: footeroptionisnotvaliedforexcel
        [Event(10449, Message = "FooterShouldNotBeMappedForMultiSheetExcelException", Level = EventLevel.Error)]
        public void FooterShouldNotBeMappedForMultiSheetExcelExceptionLog(string userId, string importFileMapName, string tenantId)
        {
            // Event 10449 is the footer counterpart of 10448, with the same three-string payload
            // naming the map. Consumers can tell header and footer mapping errors apart only by
            // id.
            WriteEvent(10449, userId, importFileMapName, tenantId);
        }
        //DTE-10024 FileMaps File Validation IsDetail Initiated
        [Event(10024, Level = EventLevel.Verbose, Message = "IsDetailRowInitiated")]
        public void IsDetailRowInitiated(string userId, string rowText, string tenantId)
        {
            // Event 10024 starts the detail-row check for one row. It records the full row text,
            // like the header and footer row checks at 10020 and 10022.
            WriteEvent(10024, userId, rowText, tenantId);
        }
        //DTE-10025 FileMaps File Validation IsDetail Completed
        [Event(10025, Level = EventLevel.Verbose, Message = "IsDetailRowCompleted")]
        public void IsDetailRowCompleted(string userId,string rowText,bool isdetail, string tenantId)
        {
            // The isdetail flag is boxed through the object-array overload. A row checked with all
            // three row checks would produce 10021, 10023 and 10025, each carrying its own bool
            // result for the same rowText.
            WriteEvent(10025, userId, rowText, isdetail, tenantId);
        }

        //DTE-10078 FileMaps File Validation ValidateDetail Initiated
        [Event(10078, Level = EventLevel.Verbose, Message = "ValidateDetailInitiated")]
        public void ValidateDetailInitiated(string userId, string tenantId)
        {
            // Event 10078 starts detail validation for the map. It writes two strings through
            // WriteEvent(int, string, string), so no array is allocated.
            WriteEvent(10078, userId, tenantId);
        }
        //DTE-10079 FileMaps File Validation ValidateDetail Completed
        [Event(10079, Level = EventLevel.Verbose, Message = "ValidateDetailCompleted")]
        public void ValidateDetailCompleted(string userId, string tenantId)
        {
            // Event 10079 closes the detail validation started by 10078. With 10075, 10076, 10172
            // and 10173, it makes up the header, footer and detail bracketing set.
            WriteEvent(10079, userId, tenantId);
        }

        //FileMapIncorrectDetailRowPositionDefinedException
        //error code: DTE-10080 No-use Validate Detail Type Map Incomplete(70065)
        //Description: RowPosition is less than Header rowposition for Detail Type
        //error parameters:
        //logmsg: UserID: {0},DetailRowPosition: {1},HeaderRowPosition : {2}
        //Code: detailrowpositionincorrect
        [Event(10080, Message = "FileMapIncorrectDetailRowPositionDefinedException", Level = EventLevel.Error)]
        public void FileMapIncorrectDetailRowPositionDefinedExceptionLog(string userId, string detailRowPrefix, int detailRowposition, string tenantId)
        {
            // The detail row position is written as an int next to the detail row prefix. The int
            // is boxed into the object array, and the manifest types this field as int.
            WriteEvent(10080, userId, detailRowPrefix, detailRowposition, tenantId);
        }
        //FileMapDetailFieldsNotDefinedException
        //error code: DTE-10081 No-use Validate Detail Type Map Incomplete(70066)
        //Description: DetailFields are not defined for Detail Type
        //error parameters:
        //logmsg: UserID: {0}
        //Code: detailfieldsmissing
        [Event(10081, Message = "FileMapDetailFieldsNotDefinedException", Level = EventLevel.Error)]
        public void FileMapDetailFieldsNotDefinedExceptionLog(string userId, string tenantId)
        {
            // Event 10081 carries no detail field, only userId and tenantId. The trace alone does
            // not show which map lacked detail fields.
            WriteEvent(10081, userId, tenantId);
        }
        //FileMapIdentityFieldNotDefinedException
        //error code: DTE-10082 No-use Validate Detail Type Map Incomplete(70067)
        //Description: Identity Field is not defined for Detail Type
        //error parameters:
        //logmsg: UserID: {0}
        //Code: identityisnotdefined
        [Event(10082, Message = "FileMapIdentityFieldNotDefinedException", Level = EventLevel.Error)]
        public void FileMapIdentityFieldNotDefinedExceptionLog(string userId, string tenantId)
        {
            // Event 10082 has the same two-field layout as 10081, so the missing identity field is
            // identified only by the event id and name.
            WriteEvent(10082, userId, tenantId);
        }
        //FileMapDetailCheckSumFieldDefinedException
        //error code: DTE-10083 No-use Validate Detail Type Map Incomplete(70068)
        //Description: CheckSumField is not defined for Detail Type
        //error parameters:
        //logmsg: UserID: {0}
        //Code: detailchecksumisnotvalid
        [Event(10083, Message = "FileMapDetailCheckSumFieldDefinedException", Level = EventLevel.Error)]
        public void FileMapDetailCheckSumFieldDefinedExceptionLog(string userId, string checkSumFieldName, string tenantId)
        {
            // The checksum field name is the only detail written, between the user and the tenant.
            // The three strings match the typed overload.
            WriteEvent(10083, userId, checkSumFieldName, tenantId);
        }
        //FileMapDetailCheckCountFieldDefinedException
        //error code: DTE-10084 No-use Validate Detail Type Map Incomplete(70069)
        //Description: CheckCountField is not defined for Detail Type
        //error parameters:
        //logmsg: UserID: {0}
        //Code: checkcountisnotdefined
        [Event(10084, Message = "FileMapDetailCheckCountFieldDefinedException", Level = EventLevel.Error)]
        public void FileMapDetailCheckCountFieldDefinedExceptionLog(string userId, string countFieldName, string tenantId)
        {
            // Event 10084 mirrors 10083 for the check-count field. The single detail field is
            // named countFieldName, after the parameter.
            WriteEvent(10084, userId, countFieldName, tenantId);
        }

        //DTE-10026 No-use. Mandatory FileMap Field map fieldMap
        [Event(10026, Message = "FileMapFieldMappingNotDefinedException", Level = EventLevel.Error)]
        public void FileMapFieldMappingNotDefinedExceptionLog(string userId, string fieldMap, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10026, userId, fieldMap, tenantId);
        }

        //DTE-10027 No-use. Mandatory FileMap Field map fieldMap
        [Event(10027, Message = "FileMapInvalidTransformationDefinedException", Level = EventLevel.Error)]
        public void FileMapInvalidTransformationDefinedExceptionLog(string userId, string fieldMap, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10027, userId, fieldMap, tenantId);
        }


        //FileMapSectionValidateInitiated
        //error code: DTE-10028 System
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10028, Level = EventLevel.Verbose, Message = "FileMapSectionValidateInitiated")]
        public void FileMapSectionValidateInitiated(string userId, string tenantId)
        {
            // Event 10028 starts validation of a file map section. It carries only the user and
            // the tenant, so nested or repeated sections cannot be told apart from this event
            // alone.
            WriteEvent(10028, userId, tenantId);
        }

        //FileMapSectionValidateCompleted
        //error code: DTE-10029 System
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10029, Level = EventLevel.Verbose, Message = "FileMapSectionValidateCompleted")]
        public void FileMapSectionValidateCompleted(string userId, string tenantId)
        {
            // Event 10029 closes the section validation opened by 10028. Its Message text is
            // reused by 10033, so consumers must tell the two apart by id or event name.
            WriteEvent(10029, userId, tenantId);
        }
        //FileMapAmbiguousDependentFieldException
        //error code:DTE-10030 No-use Field Map Dependent Field Ambiguity: When one or more Fields are dependent on a Field.
        //Description: The Dependent Field value Defined in the FieldMap appears more than once in the individual entity definition.
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10030, Message = "FileMapAmbiguousDependentFieldException", Level = EventLevel.Error)]
        public void FileMapAmbiguousDependentFieldExceptionLog(string userId, string fieldName, string dependentFieldName, string tenantId)
        {
            // The field and the dependent field it names are written as separate strings. A
            // consumer can therefore see which dependency was ambiguous. The four strings use the
            // object-array overload.
            WriteEvent(10030, userId, fieldName, dependentFieldName, tenantId);
        }

        //FileMapDependentFieldNotExistException
        //error code:DTE-10031 No-use dependent Field Not Found: When Few or more Fields are dependent on a Field.
        //The Field with the name provided as a dependent Field does not exist in the entity.  
        //Description: N/A error parameters:
        //logmsg: UserID: {0}
        [Event(10031, Message = "FileMapDependentFieldNotExistException", Level = EventLevel.Error)]
        public void FileMapDependentFieldNotExistExceptionLog(string userId, string fieldName, string dependentFieldName, string tenantId)
        {
            // Event 10031 has the same four-string layout as 10030 but its own id, so a dependent
            // field that does not exist is counted separately from one that is ambiguous.
            WriteEvent(10031, userId, fieldName, dependentFieldName, tenantId);
        }

        //FileMapSectionValidateDependentFieldInitiated
        //error code: DTE-10032 System
        //Description: The dependent Field
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10032, Level = EventLevel.Error, Message = "FileMapSectionValidateDependentFieldInitiated")]
        public void FileMapSectionValidateDependentFieldInitiated(string userId, string tenantId)
        {
            // This start marker is declared at Error level, unlike the Verbose start markers
            // elsewhere. A listener enabled only at Error therefore still receives it.
            WriteEvent(10032, userId, tenantId);
        }
        //FileMapSectionValidateCompletedDependentField
        //error code: DTE-10033 System
        //Description: The dependent Field Ambiguity is found
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10033, Level = EventLevel.Error, Message = "FileMapSectionValidateCompleted")]
        public void FileMapSectionValidateDependentFieldCompleted(string userId, string tenantId)
        {
            // The Message here is the same text as event 10029's Message, even though the id and
            // the method name differ. Filtering on the Message string would therefore mix the two
            // events.
            WriteEvent(10033, userId, tenantId);
        }
        //FileMapAmbiguousConditionalFieldException
        //error code: DTE-10034 No-use Field Map Conditional Field Ambiguity: When one or more Fields are with condition depends on a Field.
        //The Conditional Field value defined in the FieldMapconditional Field appears more than once in the individual entity definition
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10034, Message = "FileMapAmbiguousConditionalFieldException", Level = EventLevel.Error)]
        public void FileMapAmbiguousConditionalFieldExceptionLog(string userId, string fieldName, string conditionalFieldName, string tenantId)
        {
            // Event 10034 is the conditional-field counterpart of 10030. The fourth field is named
            // conditionalFieldName instead of dependentFieldName, and the rest of the layout
            // matches.
            WriteEvent(10034, userId, fieldName, conditionalFieldName, tenantId);
        }

        //FileMapConditionalFieldNotExistException
        //error code:DTE-10035 No-use Conditional Field Not Found: When Few or more Fields conditions depends on a Field.
        //The Field with the name provided as a condition field does not exist in the entity.  Description: N/A
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10035, Message = "FileMapConditionalFieldNotExistException", Level = EventLevel.Error)]
        public void FileMapConditionalFieldNotExistExceptionLog(string userId, string fieldName, string conditionalFieldName, string tenantId)
        {
            // Event 10035 matches 10031 but for a condition field that does not exist. It uses the
            // same object-array route for its four strings.
            WriteEvent(10035, userId, fieldName, conditionalFieldName, tenantId);
        }
        //FileMapDependentFieldMandatoryException
        //error code: DTE-10070 No-use FileMap Dependent Field mandatory for few values
        //Description: The expected dependent Field value of Field should not be null
        //error parameters:
        //logmsg: UserID:{0}
        [Event(10070, Message = "FileMapDependentFieldMandatoryException", Level = EventLevel.Error)]
        public void FileMapDependentFieldMandatoryExceptionLog(string userId, string fieldName, string dependentFieldName, string tenantId)
        {
            // Event 10070 carries the field and its dependent field. This id is already taken,
            // which is why the numeric transformation completed event uses 10110 further down.
            WriteEvent(10070, userId, fieldName, dependentFieldName, tenantId);
        }
        //FileMapConditionalFieldMandatoryException
        //error code: DTE-10071 No-use FileMap Conditional Field mandatory for few values
        //Description: The conditional Field value of Field should not be null
        //error parameters:
        //logmsg: UserID:{0} 
        [Event(10071, Message = "FileMapConditionalFieldMandatoryException", Level = EventLevel.Error)]
        public void FileMapConditionalFieldMandatoryExceptionLog(string userId, string fieldName, string conditionalFieldName, string tenantId)
        {
            // Event 10071 is the conditional-field counterpart of 10070, with fieldName and
            // conditionalFieldName as its detail fields.
            WriteEvent(10071, userId, fieldName, conditionalFieldName, tenantId);
        }
        //FileMapDuplicateFieldNameFoundException
        //error code: DTE-10072 No-use  Field with same name defined Duplicate
        //Description: Field with duplicate name defined
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10072, Message = "FileMapDuplicateFieldNameFoundException", Level = EventLevel.Error)]
        public void FileMapDuplicateFieldNameFoundExceptionLog(string userId, string duplicateFieldName, string tenantId)
        {
            // Only the duplicated name is written. If two fields share a name, the trace shows
            // that name once per call, not the positions where it appeared.
            WriteEvent(10072, userId, duplicateFieldName, tenantId);
        }
        //FileMapDataTypeMisMatchConditionalFieldException
        //error code: DTE-10073 No-use dataType of Field  of Map is not matching for the Field and condition Field
        //Description: Field data value is not matching
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10073, Message = "FileMapDataTypeMisMatchConditionalFieldException", Level = EventLevel.Error)]
        public void FileMapDataTypeMisMatchConditionalFieldExceptionLog(string userId, string fieldDataType, string mapDataType, string fieldName, string mapFieldName, string tenantId)
        {
            // The six strings put both data types first and then both field names. For example, a
            // consumer might read "Date", "Numeric", "StartDate", "Amount". The object-array
            // overload builds a six-element array for this call.
            WriteEvent(10073, userId, fieldDataType, mapDataType, fieldName, mapFieldName, tenantId);
        }
        //FileMapDataTypeMisMatchDependentFieldException
        //error code: DTE-10074 No-use  Data type of Field of Map is not matching for the Field and Dependent Field
        //Description: Field data value is not matching
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10074, Message = "FileMapDataTypeMisMatchDependentFieldException", Level = EventLevel.Error)]
        public void FileMapDataTypeMisMatchDependentFieldExceptionLog(string userId, string fieldDataType, string mapDataType, string fieldName, string mapFieldName, string tenantId)
        {
            // Event 10074 has the same six-field layout as 10073 but covers the dependent-field
            // relation. A consumer can reuse one schema for both events.
            WriteEvent(10074, userId, fieldDataType, mapDataType, fieldName, mapFieldName, tenantId);
        }
        //FileMapInvalidMappedSourceFieldException
        //error code: DTE-10137 No-use The SourceFields are mapped to a Field but the Field Datatype mismatch for the Sourcefields
        //Description: The Source Field datatype is not a match with Field Datatype
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10137, Message = "FileMapInvalidMappedSourceFieldException", Level = EventLevel.Error)]
        public void FileMapInvalidMappedSourceFieldExceptionLog(string userId, string sourceField, string dataType, string misMatchDBType, string tenantId)
        {
            // The source field, its data type and the mismatching database type are written as
            // three detail strings. Together with the user and the tenant, that makes five strings
            // through the object-array overload.
            WriteEvent(10137, userId, sourceField, dataType, misMatchDBType, tenantId);
        }
        //FileMapInValidSourceFieldDataTypeException
        //error code: DTE-10138 No-use The SourceFileds are mapped to a Field but the Field Datatype mismatch for the Sourcefields
        //Description: The Source Field datatype is not a match with Field DataType
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10138, Message = "FileMapInValidSourceFieldDataTypeException", Level = EventLevel.Error)]
        public void FileMapInValidSourceFieldDataTypeExceptionLog(string userId, string sourceField, string sourceFieldDataType, string tenantId)
        {
            // Event 10138 records the source field and its data type, but not the type it was
            // expected to match. That information appears only in 10137.
            WriteEvent(10138, userId, sourceField, sourceFieldDataType, tenantId);
        }
        //FileMapSectionValidateFieldMapSourceFieldInitiated
        //error code: DTE-10139 System
        //Description: Validate field Map source Fields initiated
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10139, Level = EventLevel.Error, Message = "ValidateFieldMapSourceFieldInitiated")]
        public void FileMapSectionValidateFieldMapSourceFieldInitiated(string userId, string tenantId)
        {
            // This start marker for source-field validation is declared at Error level. Like
            // 10032, it reaches listeners that exclude Verbose events.
            WriteEvent(10139, userId, tenantId);
        }
        //FileMapSectionValidateFieldMapSourceFieldCompleted
        //error code: DTE-10140 No-use
        //Description: Validate field Map source Fields completed
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10140, Level = EventLevel.Error, Message = "ValidateFieldMapSourceFieldCompleted")]
        public void FileMapSectionValidateFieldMapSourceFieldCompleted(string userId, string tenantId)
        {
            // Event 10140 closes the step opened by 10139 and is also Error level. The two are
            // therefore delivered together under any listener level that includes Error.
            WriteEvent(10140, userId, tenantId);
        }
        //FileMapInValidNumericFormulException
        //error code: DTE-10170 No-use source Field defined for formula should be twice
        //Description: The SourceField defined for target Field formula should be twice to perform a calulcation operation.
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10170, Message = "FileMapInValidNumericFormulaException", Level = EventLevel.Error)]
        public void FileMapInValidNumericFormulaExceptionLog(string userId, string sourceFieldsCount, string formulaFieldName, string formula, string tenantId)
        {
            // The source field count arrives as a string, for example "1" where a formula needs
            // two operands. It is written next to the formula field name and the formula text,
            // five strings in total.
            WriteEvent(10170, userId, sourceFieldsCount, formulaFieldName, formula, tenantId);
        }

        // DTE-10427 FileMaps Verbose Mandatory Validate Mapped Fields Initiated
        [Event(10427, Message = "ValidateMappedFieldsInitiated", Level = EventLevel.Verbose)]
        public void ValidateMappedFieldsInitiated(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10427, userId, tenantId);
        }

        // DTE-10428 FileMaps Verbose Mandatory Validate Mapped Fields Completed
        [Event(10428, Message = "ValidateMappedFieldsCompleted", Level = EventLevel.Verbose)]
        public void ValidateMappedFieldsCompleted(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10428, userId, tenantId);
        }

        //DTE-10085 FileMaps Mandatory Error File name is empty
        [Event(10085, Message = "FileMapFileNameNotDefinedException", Level = EventLevel.Error)]
        public void FileMapFileNameNotDefinedExceptionLog(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10085, userId, tenantId);
        }

        //DTE-10086 FileMaps Mandatory Error FileMap Import File EffectiveDate is not defined
        [Event(10086, Message = "FileMapEffectiveDateIsNotDefinedException", Level = EventLevel.Error)]
        public void FileMapEffectiveDateIsNotDefinedExceptionLog(string userId, string importFileName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10086, userId, importFileName, tenantId);
        }

        //DTE-10088 FileMaps Mandatory Error FileMap Field Separator is not defined
        [Event(10088, Message = "FileMapFieldSepearatorIsNotDefinedException", Level = EventLevel.Error)]
        public void FileMapFieldSepearatorIsNotDefinedExceptionLog(string userId, string importFileName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10088, userId, importFileName, tenantId);
        }
        //DTE-10091 FileMaps Error Mandatory Mapped Entity not defined
        [Event(10091, Message = "FileMapMappedEntityIsNotDefinedException", Level = EventLevel.Error)]
        public void FileMapMappedEntityIsNotDefinedExceptionLog(string userId, string importFileName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10091, userId, importFileName, tenantId);
        }

        //DTE-10092 FileMaps Error Mandatory Check Sum and Check Count One of the field Error
        [Event(10092, Message = "FileMapAmbiguousCheckSumAndCheckCountException", Level = EventLevel.Error)]
        public void FileMapAmbiguousCheckSumAndCheckCountExceptionLog(string userId, string importFileName, string fieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10092, userId, importFileName, fieldName, tenantId);
        }

        //DTE-10093 FileMaps Error Mandatory  Check Sum Fileds is not defined
        [Event(10093, Message = "FileMapFieldCheckSumFieldsNotDefined", Level = EventLevel.Error)]
        public void FileMapFieldCheckSumFieldsNotDefinedExceptionLog(string userId, string importFileName, string fieldname, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10093, userId, importFileName, fieldname, tenantId);
        }

        //DTE-10094 FileMaps Error Mandatory Duplicate CheckSumField
        [Event(10094, Message = "FileMapDuplicateCheckSumDefinedException", Level = EventLevel.Error)]
        public void FileMapDuplicateCheckSumDefinedExceptionLog(string userId, string importFileName, string invalidChecksumFieldname, string checkSumField, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10094, userId, importFileName, invalidChecksumFieldname, checkSumField, tenantId);
        }
        //FileMapInValidCheckCountDefinedException
        //error code: DTE-10096 No-use Check Count Fileds not of Number type
        //Description: CheckCount Field is defined but Field is not of numeric type
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10096, Message = "FileMapInValidCheckCountDefined", Level = EventLevel.Error)]
        public void FileMapInValidCheckCountDefinedExceptionLog(string userId, string importFileName, string tenantId)
        {
            // Event 10096 carries only the import file name as detail. The field that failed the
            // numeric requirement is not in this payload; 10160 carries a field name and data type
            // for check-count fields.
            WriteEvent(10096, userId, importFileName, tenantId);
        }

        //DTE-10097 FileMaps Verbose Mandatory Validate ImportFileMap Initiated
        [Event(10097, Level = EventLevel.Verbose, Message = "ValidateImportFileMapInitiated")]
        public void ValidateImportFileMapInitiated(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10097, userId, tenantId);
        }
        //DTE-10098 FileMaps Verbose Mandatory Validate ImportFileMap Completed
        [Event(10098, Message = "ValidateImportFileMapCompleted", Level = EventLevel.Verbose)]
        public void ValidateImportFileMapCompleted(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10098, userId, tenantId);
        }

        //InValidFileNameException
        //error code: DTE-10099 HighAlert-System Validation Exception
        //Description: Import file Name is Invalid
        //error parameters:
        //logmsg: UserID: {0},ImportFileName :{1} FilePattern :   {2}
        //Code: filenamevalidationfailed
        [Event(10099, Message = "InvalidFileNameException", Level = EventLevel.Error)]
        public void InvalidFileNameExceptionLog(string userId, string importFileName, string filePattern, string tenantId)
        {
            // The import file name and the pattern it failed to match are written side by side. A
            // consumer can therefore see, for example, "data_01.csv" against the expected pattern
            // in one record.
            WriteEvent(10099, userId, importFileName, filePattern, tenantId);
        }
        //InvalidFileEffectiveDateException
        //error code: DTE-10100  HighAlert-System Validation Exception
        //Description: Import file Effective Date is Invalid
        //error parameters:
        //logmsg: UserID: {0},Effective Date :{1} Business Date :   {2}
        //Code: fileeffectivedatevalidationfailed
        [Event(10100, Message = "FileMapEffectiveDateException", Level = EventLevel.Error)]
        public void InvalidFileEffectiveDateExceptionLog(string userId, DateTime effectiveDate, DateTime businessDate, string tenantId)
        {
            // The effective date and the business date are passed as DateTime values rather than
            // text. They go through the object-array overload, boxed, and the manifest declares
            // these fields with the DateTime parameter type.
            WriteEvent(10100, userId, effectiveDate, businessDate, tenantId);
        }
        //FileMapNotActiveException
        //error code:DTE-10101 HighAlert-System Processing Exception
        //Description: ImportFileMap is not active
        //error parameters:
        //logmsg: UserID: {0},Current status: {1}
        //Code: filemapisnotactivate
        [Event(10101, Message = "FileMapNotActiveException", Level = EventLevel.Error)]
        public void FileMapNotActiveExceptionLog(string userId, string status, string tenantId)
        {
            // The current status is written as text exactly as the caller renders it. Consumers
            // see the status label, not a numeric code.
            WriteEvent(10101, userId, status, tenantId);
        }
        //FileMapNotApprovedException
        //error code: DTE-10102 HighAlert-System Processing Exception
        //Description: ImportFileMap is not approved
        //error parameters:
        //logmsg: UserID: {0},Current approval status: {1}
        //Code: filemapisnotapproved
        [Event(10102, Message = "FileMapNotApprovedException", Level = EventLevel.Error)]
        public void FileMapNotApprovedExceptionLog(string userId, string approvalStatus, string tenantId)
        {
            // Event 10102 mirrors 10101 for the approval status. It has the same three-string
            // layout and a separate id.
            WriteEvent(10102, userId, approvalStatus, tenantId);
        }

        //DTE-10103 FileMaps UI_Level Verbose Mandatory Validate DetailFiles
        [Event(10103, Level =EventLevel.Verbose, Message = "ImportFileMapValidateDetailInitiated")]
        public void ValidateImportFileMapValidateDetailInitiated(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10103, userId, tenantId);
        }
        //DTE-10104 FileMaps UI_Level Verbose Mandatory Validate DetailFiles
        [Event(10104, Level = EventLevel.Verbose, Message = "ImportFileMapValidateDetailCompleted")]
        public void ValidateImportFileMapValidateDetailCompleted(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10104, userId, tenantId);
        }
        //DTE-10105 FileMaps Verbose Mandatory ImportFileMap CanIgnoreRow Initiated
        [Event(10105, Level =EventLevel.Verbose, Message = "ImportFileMapCanIgnoreRowInitiated")]
        public void ImportFileMapCanIgnoreRowInitiated(string userId, string rowText, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10105, userId, rowText, tenantId);
        }
        //DTE-10106 FileMaps Verbose Mandatory ImportFileMap CanIgnoreRow Completed
        [Event(10106, Message = "ImportFileMapCanIgnoreRowCompleted", Level = EventLevel.Verbose)]
        public void ImportFileMapCanIgnoreRowCompleted(string userId, bool returnValue, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10106, userId, returnValue, tenantId);
        }

        //FileMapHeaderFieldsNotDefinedException
        //error code: DTE-10107 No-use Mandatory Header fields
        //Description: NosHeaderFields are defined
        //error parameters:
        //logmsg: UserID: {0},ImportFileName :{1}
        //Code: headerfieldsisnotdefined
        [Event(10107, Message = "FileMapHeaderFieldsNotDefinedException", Level = EventLevel.Error)]
        public void FileMapHeaderFieldsNotDefinedExceptionLog(string userId, string importFileName, string tenantId)
        {
            // Event 10107 names the import file whose map lacks header fields. The three strings
            // use the typed overload.
            WriteEvent(10107, userId, importFileName, tenantId);
        }
        //FileMapFooterFieldsNotDefinedException
        //error code: DTE-10108 No-use Mandatory  Footer Fields
        //Description: No Footer Fields are defined
        //error parameters:
        //logmsg: UserID: {0},ImportFileName :{1}
        //Code: footerfieldsnotdefined
        [Event(10108, Message = "FileMapFooterFieldsNotDefinedException", Level = EventLevel.Error)]
        public void FileMapFooterFieldsNotDefinedExceptionLog(string userId, string importFileName, string tenantId)
        {
            // Event 10108 is the footer counterpart of 10107, with the same payload. Only the id
            // and name identify which section was empty.
            WriteEvent(10108, userId, importFileName, tenantId);
        }

        // DTE-10141 FileMaps FieldMapping Verbose Mandatory ValidateFieldMapSourceField Initiated
        [Event(10141, Message = "ValidateFieldMapSourceFieldByEntityInitiated", Level = EventLevel.Verbose)]
        public void ImportFileMapValidateFieldMapSourceFieldByEntityInitiated(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10141, userId, tenantId);
        }

        // DTE-10142 FileMaps FieldMapping Verbose Mandatory ValidateFieldMapSourceField Completed
        [Event(10142, Message = "ValidateFieldMapSourceFieldByEntityCompleted", Level = EventLevel.Verbose)]
        public void ImportFileMapValidateFieldMapSourceFieldByEntityCompleted(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10142, userId, tenantId);
        }

        //FileMapSourceFieldAttributeDataTypeMisMatchException
        //error code: DTE-10143 No-use Mandatory SourceField is mapped to a Field but the Field DataType is mismatch for the SourceField
        //Description: The SourceField DataType is not matching with mappedField DataType
        //error parameters:
        //logmsg: UserID: {0}
        [Event(10143, Message = "FileMapSourceFieldAttributeDataTypeMisMatchException", Level = EventLevel.Error)]
        public void FileMapSourceFieldAttributeDataTypeMisMatchExceptionLog(string userId, string sourceField, string fieldDataType, string attributeDataType, string tenantId)
        {
            // The source field, the field's data type and the attribute's data type are written in
            // that order. Comparing the second and third values shows the mismatch.
            WriteEvent(10143, userId, sourceField, fieldDataType, attributeDataType, tenantId);
        }

        // DTE-10144 FileMaps FieldMapping No-Use Mandatory SourceField referenced for invalid Entity
        [Event(10144, Message = "FileMapSourceFieldInvalidEntityException", Level = EventLevel.Error)]
        public void FileMapSourceFieldInvalidEntityExceptionLog(string userId, string mappedEntity, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10144, userId, mappedEntity, tenantId);
        }

        // DTE-10145 FileMaps FieldMapping No-Use Mandatory SourceField referenced for invalid Attribute
        [Event(10145, Message = "FileMapSourceFieldInvalidAttributeException", Level = EventLevel.Error)]
        public void FileMapSourceFieldInvalidAttributeExceptionLog(string userId, string mappedEntity, string attributeName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10145, userId, mappedEntity, attributeName, tenantId);
        }

        // DTE-10160 No-use Mandatory CheckCount field dataType is not of numeric type
        [Event(10160, Message = "FileMapNonNumericCheckCountFieldException", Level = EventLevel.Error)]
        public void FileMapNonNumericCheckCountFieldExceptionLog(string userId, string importFileMap, string fieldName, string fieldDataType, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10160, userId, importFileMap, fieldName, fieldDataType, tenantId);
        }

        // DTE-10161 No-use Mandatory Checksum field dataType is not of numeric type
        [Event(10161, Message = "FileMapNonNumericCheckSumFieldException", Level = EventLevel.Error)]
        public void FileMapNonNumericCheckSumFieldExceptionLog(string userId, string importFileMap, string fieldName, string fieldDataType, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10161, userId, importFileMap, fieldName, fieldDataType, tenantId);
        }

        // DTE-10162 No-use Mandatory Detail Checksum field dataType is not of numeric type
        [Event(10162, Message = "FileMapNonNumericDetailCheckSumFieldException", Level = EventLevel.Error)]
        public void FileMapNonNumericDetailCheckSumFieldExceptionLog(string userId, string importFileMap, string fieldName, string fieldDataType, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10162, userId, importFileMap, fieldName, fieldDataType, tenantId);
        }

        // DTE-10164 No-use Mandatory Detail is null refernce
        [Event(10164, Message = "FileMapDetailNullReferenceException", Level = EventLevel.Error)]
        public void FileMapDetailNullReferenceExceptionLog(string userId, string importFileMap, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10164, userId, importFileMap, tenantId);
        }

        // DTE-10165 No-use Mandatory  DetailFiles Mapped to a Invalid Entity
        [Event(10165, Message = "FileMapInValidDetailMappedEntityException", Level = EventLevel.Error)]
        public void FileMapInValidDetailMappedEntityExceptionLog(string userId, string importFileMap, string detailMappedEntityName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10165, userId, importFileMap, detailMappedEntityName, tenantId);
        }

        // DTE-10166 No-use Mandatory Detail MappedFields MappedEntities are null
        [Event(10166, Message = "FileMapDetailMappedFieldNullException", Level = EventLevel.Error)]
        public void FileMapDetailMappedFieldNullExceptionLog(string userId, string importFileMap, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10166, userId, importFileMap, tenantId);
        }

        // DTE-10167 No-use Mandatory ChecksumDetailField is notFound
        [Event(10167, Message = "FileMapDetailCheckSumFieldNotFoundException", Level = EventLevel.Error)]
        public void FileMapDetailCheckSumFieldNotFoundExceptionLog(string userId, string importFileMap, string fieldName, string checksumDetailFieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10167, userId, importFileMap, fieldName, checksumDetailFieldName, tenantId);
        }

        //DTE-10168 No-use Mandatory FileMap Header Fields not matching with Header MappedFields
        [Event(10168, Message = "FileMapInValidHeaderFieldsException", Level = EventLevel.Error)]
        public void FileMapInValidHeaderFieldsExceptionLog(string userId, string importFileMapName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10168, userId, importFileMapName, tenantId);
        }

        //DTE-10169 No-use Mandatory FileMap Footer Fields not matching with Footer MappedFields
        [Event(10169, Message = "FileMapInValidFooterFieldsException", Level = EventLevel.Error)]
        public void FileMapInValidFooterFieldsExceptionLog(string userId, string importFileMapName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10169, userId, importFileMapName, tenantId);
        }

        // DTE-10171 No-use Mandatory FileMap Footer Value empty
        [Event(10171, Message = "FileMapFooterRowPrefixNotDefinedException", Level = EventLevel.Error)]
        public void FileMapFooterRowPrefixNotDefinedExceptionLog(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10171, userId, tenantId);
        }

        //DTE-10176 No-use Mandatory Field Length empty
        [Event(10176, Message = "FileMapFieldLengthNotDefinedException", Level = EventLevel.Error)]
        public void FileMapFieldLengthNotDefinedExceptionLog(string userId, string fieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10176, userId, fieldName, tenantId);
        }

        // DTE-10177 No-use Mandatory Field Padding empty
        [Event(10177, Message = "FileMapFieldPaddingNotDefinedException", Level = EventLevel.Error)]
        public void FileMapFieldPaddingNotDefinedExceptionLog(string userId, string fieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10177, userId, fieldName, tenantId);
        }

        // DTE-10178 No-use FileMap Field Padding not with defined values
        [Event(10178, Message = "FileMapInvalidPaddingDefinedException", Level = EventLevel.Error)]
        public void FileMapInvalidPaddingDefinedExceptionLog(string userId, string fieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10178, userId, fieldName, tenantId);
        }

        // DTE-10179 FileMap Fields Verbose Mandatory Validate FixLengthFields Initiated
        [Event(10179, Message = "ValidateFixLengthFieldsInitiated", Level = EventLevel.Verbose)]
        public void ImportFileMapValidateFixLengthFieldsInitiated(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10179, userId, tenantId);
        }

        // DTE-10180 FileMap Fields Verbose Mandatory Validate FixLengthFields Completed
        [Event(10180, Message = "ValidateFixLengthFieldsCompleted", Level = EventLevel.Verbose)]
        public void ImportFileMapValidateFixLengthFieldsCompleted(string userId, string tenantId)
        {//mandatory log to write
            // Event 10180 closes the fixed-length field validation that 10179 opens. Both carry
            // only userId and tenantId through the two-string overload.
            WriteEvent(10180, userId, tenantId);
        }

        // DTE-10331 FileMaps Verbose Mandatory GetFileNameRegularExpression Initiated
        [Event(10331, Message = "GetFileNameRegularExpressionInitiated", Level = EventLevel.Verbose)]
        public void GetFileNameRegularExpressionInitiated(string userId, string fileNameJsonString, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10331, userId, fileNameJsonString, tenantId);
        }

        // DTE-10332 FileMaps Verbose Mandatory GetFileNameRegularExpression Completed
        [Event(10332, Message = "GetFileNameRegularExpressionCompleted", Level = EventLevel.Verbose)]
        public void GetFileNameRegularExpressionCompleted(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10332, userId, tenantId);
        }

        // DTE-10343 No-use Mandatory Detail row is less with header
        [Event(10343, Message = "FileMapInvalidDetailRowPositionException", Level = EventLevel.Error)]
        public void FileMapInvalidDetailRowPositionExceptionLog(string userId, int detailRowPosition, int headerRowPosition, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10343, userId, detailRowPosition, headerRowPosition, tenantId);
        }

        // DTE-10344 No-use Mandatory Excel is unable to set DetailPrefix
        [Event(10344, Message = "FileMapDetailPrefixExcelDefinedException", Level = EventLevel.Error)]
        public void FileMapDetailPrefixExcelDefinedExceptionLog(string userId, string rowPrefix, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10344, userId, rowPrefix, tenantId);
        }

        // DTE-10345 No-use Mandatory Excel is unable to set HeaderPrefix
        [Event(10345, Message = "FileMapHeaderPrefixExcelDefinedException", Level = EventLevel.Error)]
        public void FileMapHeaderPrefixExcelDefinedExceptionLog(string userId, string rowPrefix, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10345, userId, rowPrefix, tenantId);
        }

        // DTE-10346 No-use Mandatory Excel is unable to set FooterPrefix
        [Event(10346, Message = "FileMapFooterPrefixExcelDefinedException", Level = EventLevel.Error)]
        public void FileMapFooterPrefixExcelDefinedExceptionLog(string userId, string rowPrefix, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10346, userId, rowPrefix, tenantId);
        }

        // DTE-10361 No-use Mandatory IncorrectPossibleValueCount
        [Event(10361, Message = "FileMapIncorrectPossibleValueCountException", Level = EventLevel.Error)]
        public void FileMapIncorrectPossibleValueCountExceptionLog(string userId, string fieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10361, userId, fieldName, tenantId);
        }

        // DTE-10362 No-use Mandatory  Many SourceField Mapped to TargetField but DataType is not matching
        [Event(10362, Message = "FileMapManySourceFieldDefinedForBooleanAttributeException", Level = EventLevel.Error)]
        public void FileMapManySourceFieldDefinedForBooleanAttributeExceptionLog(string userId, string attributeName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10362, userId, attributeName, tenantId);
        }

        //DTE-10424 No-use Mandatory ComplexType Mapping not Defined
        [Event(10424, Message = "FileMapComplexTypeMappingNotDefined", Level = EventLevel.Error)]
        public void FileMapComplexTypeMappingNotDefinedExceptionLog(string userId, string attributeName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10424, userId, attributeName, tenantId);
        }

        // DTE-10425 FileMaps FieldMapping Verbose Mandatory ValidateMapping
        [Event(10425, Message = "ValidateMappingInitiated", Level = EventLevel.Verbose)]
        public void ValidateMappingInitiated(string userId, string entityName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10425, userId, entityName, tenantId);
        }

        // DTE-10426 FileMaps FieldMapping Verbose Mandatory ValidateMapping
        [Event(10426, Message = "ValidateMappingCompleted", Level = EventLevel.Verbose)]
        public void ValidateMappingCompleted(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10426, userId, tenantId);
        }

        // DTE-10436 No-use Mandatory Aggregator Deliminator is invalid
        [Event(10436, Message = "FileMapFieldAggregatorDeliminatorInvalidException", Level = EventLevel.Error)]
        public void FileMapFieldAggregatorDeliminatorInvalidExceptionLog(string userId, string fieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10436, userId, fieldName, tenantId);
        }

        // DTE-10438 No-use Mandatory Aggregator Child fields not defined
        [Event(10438, Message = "FileMapAggregatorChildFieldsNotDefinedException", Level = EventLevel.Error)]
        public void FileMapFieldAggregatorChildFieldsNotDefinedExceptionLog(string userId, string fieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10438, userId, fieldName, tenantId);
        }

        // DTE-10439 No-use Mandatory Invalid Aggregator Defined
        [Event(10439, Message = "FileMapInvalidFieldAggregatorDefinedException", Level = EventLevel.Error)]
        public void FileMapInvalidFieldAggregatorDefinedExceptionLog(string userId, string fieldName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10439, userId, fieldName, tenantId);
        }

        // DTE-10453 No-use Parent Sheet name not defined for Map Child Sheet
        [Event(10453, Message = "FileMapInvalidParentSheetNameNotDefinedException", Level = EventLevel.Error)]
        public void FileMapInvalidParentSheetNameNotDefinedExceptionLog(string userId, string importFileMapName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10453, userId, importFileMapName, tenantId);
        }

        // DTE-10454 No-use ExcelSheetAdditionlInfo is null for Map Child
        [Event(10454, Message = "FileMapInvalidExcelSheetInfoNotFoundException", Level = EventLevel.Error)]
        public void FileMapInvalidExcelSheetInfoNotFoundExceptionLog(string userId, string importFileMapName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10454, userId, importFileMapName, tenantId);
        }

        // DTE-10455 No-use Invalid number of Extra header defined
        [Event(10455, Message = "FileMapInvalidDetailSectionExtraHeaderDefinedException", Level = EventLevel.Error)]
        public void FileMapInvalidDetailSectionExtraHeaderDefinedExceptionLog(string userId, string importFileMapName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10455, userId, importFileMapName, tenantId);
        }

        // DTE-10456 No-use At least one section should have Detail property set to true
        [Event(10456, Message = "FileMapInvalidDetailSectionDetailNotDefinedException", Level = EventLevel.Error)]
        public void FileMapInvalidDetailSectionDetailNotDefinedExceptionLog(string userId, string importFileMapName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10456, userId, importFileMapName, tenantId);
        }

        // DTE-10457 No-use Duplicate section names defined in FileMap
        [Event(10457, Message = "FileMapInvalidDetailSectionDuplicateSectionNameException", Level = EventLevel.Error)]
        public void FileMapInvalidDetailSectionDuplicateSectionNameExceptionLog(string userId, string importFileMapName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10457, userId, importFileMapName, tenantId);
        }

        // DTE-10458 No-use Duplicate prefix names defined in FileMap
        [Event(10458, Message = "FileMapInvalidDetailSectionDuplicateIdentifierPrefixException", Level = EventLevel.Error)]
        public void FileMapInvalidDetailSectionDuplicateIdentifierPrefixExceptionLog(string userId, string importFileMapName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10458, userId, importFileMapName, tenantId);
        }

        // DTE-10459 No-use Invalid number of Extra footer defined
        [Event(10459, Message = "FileMapInvalidDetailSectionExtraFooterDefinedException", Level = EventLevel.Error)]
        public void FileMapInvalidDetailSectionExtraFooterDefinedExceptionLog(string userId, string importFileMapName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10459, userId, importFileMapName, tenantId);
        }

        // DTE-10485 No-use KeyPositionIncorrectException
        [Event(10485, Message = "FileMapInvalidDetailSectionKeyColumnPositionIncorrectException", Level = EventLevel.Error)]
        public void FileMapInvalidDetailSectionKeyColumnPositionIncorrectExceptionLog(string userId, string importFileMapName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10485, userId, importFileMapName, tenantId);
        }

        // DTE-10521 Verbose Mandatory Validate DetailSections Initiated
        [Event(10521, Message = "ValidateDetailSectionsInitiated", Level = EventLevel.Verbose)]
        public void ValidateDetailSectionsInitiated(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10521, userId, tenantId);
        }

        // DTE-10522 Verbose Mandatory Validate DetailSections Completed
        [Event(10522, Message = "ValidateDetailSectionsCompleted", Level = EventLevel.Verbose)]
        public void ValidateDetailSectionsCompleted(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10522, userId, tenantId);
        }

        // DTE-10523 Verbose Mandatory Validate ChecksumCheckCount Initiated
        [Event(10523, Message = "ValidateChecksumCheckCountInitiated", Level = EventLevel.Verbose)]
        public void ValidateChecksumCheckCountInitiated(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10523, userId, tenantId);
        }

        // DTE-10524 Verbose Mandatory Validate ChecksumCheckCount Completed
        [Event(10524, Message = "ValidateChecksumCheckCountCompleted", Level = EventLevel.Verbose)]
        public void ValidateChecksumCheckCountCompleted(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10524, userId, tenantId);
        }

        // DTE-10525 Verbose Mandatory Validate CheckCountFields Initiated
        [Event(10525, Message = "ValidateCheckCountFieldsInitiated", Level = EventLevel.Verbose)]
        public void ValidateCheckCountFieldsInitiated(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10525, userId, tenantId);
        }

        // DTE-10526 Verbose Mandatory Validate CheckCountFields Completed
        [Event(10526, Message = "ValidateCheckCountFieldsCompleted", Level = EventLevel.Verbose)]
        public void ValidateCheckCountFieldsCompleted(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10526, userId, tenantId);
        }

        // DTE-10519 Verbose Mandatory Validate ChecksumFields Initiated
        [Event(10519, Message = "ValidateChecksumFieldsInitiated", Level = EventLevel.Verbose)]
        public void ValidateChecksumFieldsInitiated(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10519, userId, tenantId);
        }

        // DTE-10520 Verbose Mandatory Validate ChecksumFields Completed
        [Event(10520, Message = "ValidateChecksumFieldsCompleted", Level = EventLevel.Verbose)]
        public void ValidateChecksumFieldsCompleted(string userId, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10520, userId, tenantId);
        }

        // DTE-10529 No-use Mandatory Detail Fields not defined
        [Event(10529, Message = "FileMapDetailFieldsNotDefinedForSectionException", Level = EventLevel.Error)]
        public void FileMapDetailFieldsNotDefinedForSectionExceptionLog(string userId, string sectionName, string fileMapName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10529, userId, sectionName, fileMapName, tenantId);
        }

        //Text GetTransformedValue Initiated
        //error code: DTE-10067 Verbose  Get Transformed values Initiated
        //Description: Text initiated GetTransformed Method initiated error parameters:
        //LogMsg: UserID: {1}
        [Event(10067, Level = EventLevel.Verbose, Message = "TextGetTransformedValueInitiated")]
        public void TextGetTransformedValueInitiated(string userId, string tenantId)
        {
            // Event 10067 marks the start of a text value transformation. Only the user and the
            // tenant are recorded, so the source values appear only in the completed event.
            WriteEvent(10067, userId, tenantId);
        }
        //Text GetTransformedValue Completed
        //error code: DTE-10068 Verbose System Transformed value is set to field
        //Description: Value of the fieldis set to for value error parameters:
        //LogMsg: UserID: {1} ,Message: {2}, Value : {3}
        [Event(10068, Level = EventLevel.Verbose, Message = "TextGetTransformedValueCompleted")]
        public void TextGetTransformedValueCompleted(string userId, string sourceValuesCount, string transformedValue, string tenantId)
        {
            // The source value count is passed as a string, for example "2" when two source fields
            // were combined, and the resulting value follows it. The four strings use the
            // object-array overload.
            WriteEvent(10068, userId, sourceValuesCount, transformedValue, tenantId);
        }
        //Numeric GetTransformedValue Initiated
        //error code: DTE-10069 Verbose  Get Transformed values Initiated
        //Description: Numeric initiated GetTransformed Method initiated error parameters:
        //LogMsg: UserID: {1}
        [Event(10069, Level = EventLevel.Verbose, Message = "NumericGetTransformedValueInitiated")]
        public void NumericGetTransformedValueInitiated(string userId, string tenantId)
        {
            // Event 10069 starts a numeric transformation. Its payload shape matches 10067, and
            // only the id distinguishes text from numeric.
            WriteEvent(10069, userId, tenantId);
        }

        //Numeric GetTransformedValue Completed
        ///error code: DTE-10110 Verbose System Transformed value is set to field
        //Description: Value of the fieldis set to for value error parameters:
        //LogMsg: UserID: {1} ,Message: {2} Value : {3}
        [Event(10110, Level = EventLevel.Verbose, Message = "NumericGetTransformedValueCompleted")]
        public void NumericGetTransformedValueCompleted(string userId, string sourceValuesCount, string transformedValue, string tenantId)
        {
            // Event 10110 closes the numeric transformation with the count and the result, like
            // 10068. It uses 10110 because 10070 is already defined above for the dependent-field
            // mandatory error.
            WriteEvent(10110, userId, sourceValuesCount, transformedValue, tenantId);
        }

        //Date GetTransformedValue Initiated
        //error code: DTE-10347 Verbose  Get Transformed values Initiated
        //Description: Date initiated GetTransformed Method initiated error parameters:
        //LogMsg: UserID: {1}
        [Event(10347, Level = EventLevel.Verbose, Message = "DateGetTransformedValueInitiated")]
        public void DateGetTransformedValueInitiated(string userId, string tenantId)
        {
            // Event 10347 starts a date transformation. It carries two strings through the typed
            // overload.
            WriteEvent(10347, userId, tenantId);
        }

        //Date GetTransformedValue Completed
        ///error code: DTE-10348 Verbose  Transformed Value is set for value
        //Description: Value of the fieldis set to for value error parameters:
        //LogMsg: UserID: {1}
        [Event(10348, Level = EventLevel.Verbose, Message = "DateGetTransformedValueCompleted")]
        public void DateGetTransformedValueCompleted(string userId, string tenantId)
        {
            // Unlike 10068 and 10110, the date completed event carries no source count or result
            // value, so the transformed date is not visible in the trace.
            WriteEvent(10348, userId, tenantId);
        }
        /// <summary>
        /// Event 10349 is Error level. Its payload names the entity that could not be found,
        /// between the user and the tenant.
        /// </summary>
        [Event(10349, Message = "EntityNotFoundException", Level = EventLevel.Error)]
        public void EntityNotFoundExceptionLog(string userId, string entityName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10349, userId, entityName, tenantId);
        }

        /// <summary>
        /// The Message text "EntityDllNotFound" differs from the method name
        /// EntityDLLNotFoundExceptionLog. The event name listeners see comes from the method name,
        /// so filters should use that name or the id 10350.
        /// </summary>
        [Event(10350, Message = "EntityDllNotFound", Level = EventLevel.Error)]
        public void EntityDLLNotFoundExceptionLog(string userId, string entityDllName, string tenantId)
        {
            //mandatory log to write
            WriteEvent(10350, userId, entityDllName, tenantId);
        }
        //Boolean Transformed Initiated
        //error code: DTE-10412 Verbose Boolean GetTransformed Initiated
        //Description: Boolean  GetTransformed Method initiated error parameters:
        //LogMsg: UserID: {1}
        [Event(10412, Level = EventLevel.Verbose, Message = "BooleanGetTransformedValueInitiated")]
        public void BooleanGetTransformedValueInitiated(string userId, string tenantId)
        {
            // Event 10412 starts a Boolean transformation and carries only the user and the
            // tenant. The values involved appear in neither this event nor 10413.
            WriteEvent(10412, userId, tenantId);
        }

        //Boolean Transformed Completed
        ///error code: DTE-10413 Verbose  Transformed Value is set for value
        //Description: Value of the fieldis set to for value error parameters:
        //LogMsg: UserID: {1}
        [Event(10413, Level = EventLevel.Verbose, Message = "BooleanGetTransformedValueCompleted")]
        public void BooleanGetTransformedValueCompleted(string userId, string tenantId)
        {
            // Event 10413 closes the Boolean transformation opened by 10412, with the same
            // two-field payload and no result value.
            WriteEvent(10413, userId, tenantId);
        }

        //Enum Transformed Initiated
        //error code: DTE-10414 Verbose  Enum GetTransformed Initiated
        //Description: Enum GetTransformed Method initiated error parameters:
        //LogMsg: UserID: {1}
        [Event(10414, Level = EventLevel.Verbose, Message = "EnumGetTransformedValueInitiated")]
        public void EnumGetTransformedValueInitiated(string userId, string tenantId)
        {
            // Event 10414 starts an enum transformation. It follows the two-string start-marker
            // pattern used by the other data types.
            WriteEvent(10414, userId, tenantId);
        }

        //Enum Transformed Completed
        ///error code: DTE-10415 Verbose  Transformed Value is set for value
        //Description: Value of the fieldis set to for value error parameters:
        //LogMsg: UserID: {1}
        [Event(10415, Level = EventLevel.Verbose, Message = "EnumGetTransformedValueCompleted")]
        public void EnumGetTransformedValueCompleted(string userId, string enumValue, string tenantId)
        {
            // Unlike the Boolean and date completed events, this one records the resulting enum
            // value as text. A consumer can therefore see what the transformation produced.
            WriteEvent(10415, userId, enumValue, tenantId);
        }
    }
}
