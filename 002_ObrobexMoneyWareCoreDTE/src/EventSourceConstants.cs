/*
 * Defines fixed string names that mark the start and the end of steps in validation, dependency
 * checks, file mapping and field transforms, plus one regular-expression pattern for numeric
 * formulas. Almost every name comes as an Initiated and Completed pair for one step. Apart from
 * the pattern, each value is its constant name written in mixed case. The class holds no state and
 * has no methods; callers only read the constants.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Every member is a public const, so the compiler copies each value into any assembly that
    /// references it. A changed value takes effect there only after that assembly is rebuilt.
    /// </summary>
    public class EventSourceConstants
    {
        /// <summary>
        /// A pair shares one prefix and differs only in its Initiated or Completed suffix, so when
        /// renaming a step, change both sides together.
        /// </summary>
        public const string VALIDATEINITIATED = "ValidateInitiated";
        public const string VALIDATECOMPLETED = "ValidateCompleted";
        /// <summary>
        /// This is the one unpaired name in the group. Its text equals the
        /// ConditionalValidationFailedException class name and the resource key that class looks
        /// up, but these are separate literals, so changing one leaves the others as they are.
        /// </summary>
        public const string CONDITIONALVALIDATIONFAILEDEXCEPTION = "ConditionalValidationFailedException";
        public const string NUMERICVALIDATECONDITIONINITIATED = "NumericValidateConditionInitiated";
        public const string NUMERICVALIDATECONDITIONCOMPLETED = "NumericValidateConditionCompleted";
        public const string DATEVALIDATECONDITIONINITIATED = "DateValidateConditionInitiated";
        public const string DATEVALIDATECONDITIONCOMPLETED = "DateValidateConditionCompleted";

        //Validator
        public const string TEXTVALIDATORINITIATED = "TextValidatorInitiated";
        public const string TEXTVALIDATORCOMPLETED = "TextValidatorCompleted";
        public const string NUMERICVALIDATORINITIATED = "NumericValidatorInitiated";
        public const string NUMERICVALIDATORCOMPLETED = "NumericValidatorCompleted";
        public const string DATEVALIDATORINITIATED = "DateValidatorInitiated";
        public const string DATEVALIDATORCOMPLETED = "DateValidatorCompleted";
        /// <summary>
        /// Format checks for dates and numbers have their own pairs, separate from the
        /// DateValidator and NumericValidator pairs above them.
        /// </summary>
        public const string DATEVALIDATEFORMATINITIATED = "DateValidateFormatInitiated";
        public const string DATEVALIDATEFORMATCOMPLETED = "DateValidateFormatCompleted";
        public const string NUMERICVALIDATEFORMATINITIATED = "NumericValidateFormatInitiated";
        public const string NUMERICVALIDATEFORMATCOMPLETED = "NumericValidateFormatCompleted";

        //CheckDependency
        public const string TEXTCHECKDEPENDENCYINITIATED = "TextCheckDependencyInitiated";
        /// <summary>
        /// Text, numeric and date types each get one pair here for the single-dependency check.
        /// </summary>
        public const string TEXTCHECKDEPENDENCYCOMPLETED = "TextCheckDependencyCompleted";
        public const string NUMERICCHECKDEPENDENCYINITIATED = "NumericCheckDependencyInitiated";
        public const string NUMERICCHECKDEPENDENCYCOMPLETED = "NumericCheckDependencyCompleted";
        public const string DATECHECKDEPENDENCYINITIATED = "DateCheckDependencyInitiated";
        public const string DATECHECKDEPENDENCYCOMPLETED = "DateCheckDependencyCompleted";

        //CheckDependencies
        public const string TEXTCHECKDEPENDENCIESINITIATED = "TextCheckDependenciesInitiated";
        /// <summary>
        /// These values differ from the group above only by Dependencies against Dependency, so
        /// merging the two groups would make two distinct steps share a name.
        /// </summary>
        public const string TEXTCHECKDEPENDENCIESCOMPLETED = "TextCheckDependenciesCompleted";
        public const string NUMERICCHECKDEPENDENCIESINITIATED = "NumericCheckDependenciesInitiated";
        public const string NUMERICCHECKDEPENDENCIESCOMPLETED = "NumericCheckDependenciesCompleted";
        public const string DATECHECKDEPENDENCIESINITIATED = "DateCheckDependenciesInitiated";
        public const string DATECHECKDEPENDENCIESCOMPLETED = "DateCheckDependenciesCompleted";


        //Mapper
        public const string GETSPLITDATAINITIATED = "GetSplitDataInitiated";
        /// <summary>
        /// The mapper group is the largest. It covers splitting a row; telling header, detail and
        /// footer rows apart and checking each; and checking the file map's sections, fields,
        /// fixed-length fields, file-name pattern, checksums and check counts.
        /// </summary>
        public const string GETSPLITDATACOMPLETED = "GetSplitDataCompleted";
        public const string ISHEADERROWINITIATED = "IsHeaderRowInitiated";
        public const string ISHEADERROWCOMPLETED = "IsHeaderRowCompleted";
        public const string VALIDATEHEADERINITIATED = "ValidateHeaderInitiated";
        public const string VALIDATEHEADERCOMPLETED = "ValidateHeaderCompleted";
        public const string ISFOOTERROWINITIATED = "IsFooterRowInitiated";
        public const string ISFOOTERROWCOMPLETED = "IsFooterRowCompleted";
        public const string VALIDATEFOOTERINITIATED = "ValidateFooterInitiated";
        public const string VALIDATEFOOTERCOMPLETED = "ValidateFooterCompleted";
        public const string ISDETAILROWINITIATED = "IsDetailRowInitiated";
        public const string ISDETAILROWCOMPLETED = "IsDetailRowCompleted";
        public const string VALIDATEDETAILINITIATED = "ValidateDetailInitiated";
        public const string VALIDATEDETAILCOMPLETED = "ValidateDetailCompleted";
        public const string FILEMAPSECTIONVALIDATEINITIATED = "FileMapSectionValidateInitiated";
        public const string FILEMAPSECTIONVALIDATECOMPLETED = "FileMapSectionValidateCompleted";
        public const string FILEMAPSECTIONVALIDATEDEPENDENTFIELDINITIATED = "FileMapSectionValidateDependentFieldInitiated";
        public const string FILEMAPSECTIONVALIDATEDEPENDENTFIELDCOMPLETED = "FileMapSectionValidateDependentFieldCompleted";
        public const string FILEMAPSECTIONVALIDATECONDITIONALFIELDINITIATED = "FileMapSectionValidateConditionalFieldInitiated";
        public const string FILEMAPSECTIONVALIDATECONDITIONALFIELDCOMPLETED = "FileMapSectionValidateConditionalFieldCompleted";
        public const string VALIDATEFIELDMAPSOURCEFIELDINITIATED = "ValidateFieldMapSourceFieldInitiated";
        public const string VALIDATEFIELDMAPSOURCEFIELDCOMPLETED = "ValidateFieldMapSourceFieldCompleted";
        public const string VALIDATEMAPPEDFIELDSINITIATED = "ValidateMappedFieldsInitiated";
        public const string VALIDATEMAPPEDFIELDSCOMPLETED = "ValidateMappedFieldsCompleted";
        public const string VALIDATEIMPORTFILEMAPINITIATED = "ValidateImportFileMapInitiated";
        public const string VALIDATEIMPORTFILEMAPCOMPLETED = "ValidateImportFileMapCompleted";
        public const string IMPORTFILEMAPVALIDATEDETAILINITIATED = "ImportFileMapValidateDetailInitiated";
        public const string IMPORTFILEMAPVALIDATEDETAILCOMPLETED = "ImportFileMapValidateDetailCompleted";
        public const string IMPORTFILEMAPCANIGNOREROWINITIATED = "ImportFileMapCanIgnoreRowInitiated";
        public const string IMPORTFILEMAPCANIGNOREROWCOMPLETED = "ImportFileMapCanIgnoreRowCompleted";
        public const string VALIDATEFIELDMAPSOURCEFIELDBYENTITYINITIATED = "ValidateFieldMapSourceFieldByEntityInitiated";
        public const string VALIDATEFIELDMAPSOURCEFIELDBYENTITYCOMPLETED = "ValidateFieldMapSourceFieldByEntityCompleted";
        public const string VALIDATEFIXLENGTHFIELDSINITIATED = "ValidateFixLengthFieldsInitiated";
        public const string VALIDATEFIXLENGTHFIELDSCOMPLETED = "ValidateFixLengthFieldsCompleted";
        public const string GETFILENAMEREGULAREXPRESSIONINITIATED = "GetFileNameRegularExpressionInitiated";
        public const string GETFILENAMEREGULAREXPRESSIONCOMPLETED = "GetFileNameRegularExpressionCompleted";
        public const string VALIDATEMAPPINGINITIATED = "ValidateMappingInitiated";
        public const string VALIDATEMAPPINGCOMPLETED = "ValidateMappingCompleted";
        public const string VALIDATEDETAILSECTIONSINITIATED = "ValidateDetailSectionsInitiated";
        public const string VALIDATEDETAILSECTIONSCOMPLETED = "ValidateDetailSectionsCompleted";
        public const string VALIDATECHECKSUMCHECKCOUNTINITIATED = "ValidateChecksumCheckCountInitiated";
        public const string VALIDATECHECKSUMCHECKCOUNTCOMPLETED = "ValidateChecksumCheckCountCompleted";
        public const string VALIDATECHECKCOUNTFIELDSINITIATED = "ValidateCheckCountFieldsInitiated";
        public const string VALIDATECHECKCOUNTFIELDSCOMPLETED = "ValidateCheckCountFieldsCompleted";
        public const string VALIDATECHECKSUMFIELDSINITIATED = "ValidateChecksumFieldsInitiated";
        public const string VALIDATECHECKSUMFIELDSCOMPLETED = "ValidateChecksumFieldsCompleted";

        //Field
        public const string TEXTGETTRANSFORMEDVALUEINITIATED = "TextGetTransformedValueInitiated";
        public const string TEXTGETTRANSFORMEDVALUECOMPLETED = "TextGetTransformedValueCompleted";
        public const string NUMERICGETTRANSFORMEDVALUEINITIATED = "NumericGetTransformedValueInitiated";
        public const string NUMERICGETTRANSFORMEDVALUECOMPLETED = "NumericGetTransformedValueCompleted";
        public const string DATEGETTRANSFORMEDVALUEINITIATED = "DateGetTransformedValueInitiated";
        public const string DATEGETTRANSFORMEDVALUECOMPLETED = "DateGetTransformedValueCompleted";
        /// <summary>
        /// This is a .NET regular expression, not an event name: a literal opening brace, a word
        /// boundary, one or more non-space characters taken lazily, a word boundary and a closing
        /// brace. In the text {Rate}*{Qty} it matches {Rate} and {Qty} separately, because the lazy
        /// +? stops at the first closing brace that follows a word character; a greedy + would take
        /// {Rate}*{Qty} whole. The boundaries require the token to start and end with a word
        /// character, so {-5} does not match.
        /// </summary>
        public const string NUMERICFORMULAREGEXPATTERN = "{\\b\\S+?\\b}";
        /// <summary>
        /// Boolean and enum transforms follow the same pair pattern as the text, numeric and date
        /// transforms above the pattern.
        /// </summary>
        public const string BOOLEANGETTRANSFORMEDVALUEINITIATED = "BooleanGetTransformedValueInitiated";
        public const string BOOLEANGETTRANSFORMEDVALUECOMPLETED = "BooleanGetTransformedValueCompleted";
        public const string ENUMGETTRANSFORMEDVALUEINITIATED = "EnumGetTransformedValueInitiated";
        public const string ENUMGETTRANSFORMEDVALUECOMPLETED = "EnumGetTransformedValueCompleted";
    }
}
