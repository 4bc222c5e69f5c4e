/*
 * Collects the string keys under which localized error texts are fetched. Each exception class
 * here builds its Message by calling SqlResourceProvider.GetResource with the tenant, the current
 * UI culture name, DTEEXCEPTION and one specific key from this class, and some of them then
 * replace {0} with a name. Only the values reach the lookup, never the constant names, and several
 * values differ from their constant in letter case or wording. Because these are const fields, C#
 * copies their values into each compiled caller, so a changed value reaches other assemblies only
 * after they are rebuilt.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Carries no state or behaviour, only public constants. Renaming a constant breaks callers at
    /// build time, while changing a value changes the key sent to the lookup, so the stored texts
    /// must be keyed to match.
    /// </summary>
    public class ExceptionConstants
    {
		/// <summary>
		/// Key for a missing argument. Like every value here, it is passed verbatim, so the stored
		/// text must use exactly this string.
		/// </summary>
		public const string ARGUMENTNULLEXCEPTION = "ArgumentNullException";
        /// <summary>
        /// Keys from here to the complex-type key are named for faults in how a map's fields are
        /// defined, such as names, sequence numbers, dependencies, aggregators, transformations and
        /// source fields.
        /// </summary>
        public const string FILEMAPFIELDNAMENOTDEFINEDEXCEPTION = "FileMapFieldNameNotDefinedException";
		public const string FILEMAPFIELDSEQUENCENUMBERNOTDEFINEDEXCEPTION = "FileMapFieldSequenceNumberNotDefinedException";
		public const string FILEMAPFIELDCONDITIONALDEPENDENCYNOTDEFINEDEXCEPTION= "FileMapFieldConditionalDependencyNotDefinedException";
		public const string FILEMAPFIELDCONDITIONALVALIDATIONNOTDEFINEDEXCEPTION= "FileMapFieldConditionalValidationNotDefinedException";
		public const string FILEMAPVALIDATORNULLREFERENCEEXCEPTION = "FileMapValidatorNullReferenceException";
		public const string FILEMAPDATEFORMATNOTDEFINEDEXCEPTION = "FileMapDateFormatNotDefinedException";
		public const string FILEMAPINCORRECTPOSSIBLEVALUECOUNTEXCEPTION = "FileMapIncorrectPossibleValueCountException";
        public const string FILEMAPMANYSOURCEFIELDDEFINEDFORBOOLEANATTRIBUTEEXCEPTION = "FileMapManySourceFieldDefinedForBooleanAttributeException";
        public const string FILEMAPFIELDAGGREGATORDELIMINATORNOTDEFINEDEXCEPTION = "FileMapFieldAggregatorDeliminatorNotDefinedException";
        /// <summary>
        /// Read by FileMapFieldAggregatorPositionNotDefinedException, whose Message replaces {0}
        /// with the field name.
        /// </summary>
        public const string FILEMAPFIELDAGGREGATORPOSITIONNOTDEFINEDEXCEPTION = "FileMapFieldAggregatorPositionNotDefinedException";
        /// <summary>
        /// Read by FileMapFieldAggregatorDelimiterInvalidException, whose Message turns {0} into
        /// the field name. The lookup uses this value with Deliminator as written, not the
        /// Delimiter spelling of that class name.
        /// </summary>
        public const string FILEMAPFIELDAGGREGATORDELIMINATORINVALIDEXCEPTION = "FileMapFieldAggregatorDeliminatorInvalidException";
        /// <summary>
        /// Read by FileMapFieldAggregatorIsNotDefinedException, which substitutes the field name
        /// for {0}.
        /// </summary>
        public const string FILEMAPFIELDAGGREGATORISNOTDEFINEDEXCEPTION = "FileMapFieldAggregatorIsNotDefinedException";
        /// <summary>
        /// Read by FileMapInvalidFieldAggregatorDefinedException, which substitutes the field name
        /// for {0}.
        /// </summary>
        public const string FILEMAPINVALIDFIELDAGGREGATORDEFINEDEXCEPTION = "FileMapInvalidFieldAggregatorDefinedException";
        /// <summary>
        /// Read by FileMapFieldAggregatorChildFieldsNotDefinedException. This value has no Field
        /// after FileMap, so the text is keyed by this value, not by that class name.
        /// </summary>
        public const string FILEMAPAGGREGATORCHILDFIELDSNOTDEFINEDEXCEPTION = "FileMapAggregatorChildFieldsNotDefinedException";
        public const string FILEMAPFIELDMAPPINGNOTDEFINEDEXCEPTION = "FileMapFieldMappingNotDefinedException";
        public const string FILEMAPINVALIDTRANSFORMATIONDEFINEDEXCEPTION = "FileMapInvalidTransformationDefinedException";
        public const string FILEMAPAMBIGUOUSDEPENDENTFIELDEXCEPTION = "FileMapAmbiguousDependentFieldException";
        public const string FILEMAPDEPENDENTFIELDNOTEXISTEXCEPTION = "FileMapDependentFieldNotExistException";
        public const string FILEMAPAMBIGUOUSCONDITIONALFIELDEXCEPTION = "FileMapAmbiguousConditionalFieldException";
        public const string FILEMAPCONDITIONALFIELDNOTEXISTEXCEPTION = "FileMapConditionalFieldNotExistException";
        public const string FILEMAPDEPENDENTFIELDMANDATORYEXCEPTION = "FileMapDependentFieldMandatoryException";
        public const string FILEMAPCONDITIONALFIELDMANDATORYEXCEPTION = "FileMapConditionalFieldMandatoryException";
        public const string FILEMAPDUPLICATEFIELDNAMEFOUNDEXCEPTION = "FileMapDuplicateFieldNameFoundException";
        public const string FILEMAPDATATYPEMISMATCHDEPENDENTFIELDEXCEPTION = "FileMapDataTypeMisMatchDependentFieldException";
        public const string FILEMAPDATATYPEMISMATCHCONDITIONALFIELDEXCEPTION = "FileMapDataTypeMisMatchConditionalFieldException";
        public const string FILEMAPINVALIDMAPPEDSOURCEFIELDEXCEPTION = "FileMapInvalidMappedSourceFieldException";
        /// <summary>
        /// This value and several below use InValid, and the two keys above use MisMatch, casing
        /// that differs from the constant names. The lookup receives these values exactly as
        /// written.
        /// </summary>
        public const string FILEMAPINVALIDSOURCEFIELDDATATYPEEXCEPTION = "FileMapInValidSourceFieldDataTypeException";
        public const string FILEMAPINVALIDNUMERICFORMULAEXCEPTION = "FileMapInValidNumericFormulaException";
        /// <summary>
        /// Key without the Exception suffix, read by FileMapComplexTypeMappingNotDefinedException,
        /// whose Message replaces {0} with the attribute name.
        /// </summary>
        public const string FILEMAPCOMPLEXTYPEMAPPINGNOTDEFINED = "FileMapComplexTypeMappingNotDefined";
        /// <summary>
        /// Keys from here to the conditional-validation key are named for failed dependency and
        /// conditional checks, split into text, numeric and date variants.
        /// </summary>
        public const string DEPENDENCYCHECKFAILEDEXCEPTION = "DependencyCheckFailedException";
        public const string TEXTDEPENDENCYCHECKFAILEDEXCEPTION = "TextDependencyCheckFailedException";
        public const string NUMERICDEPENDENCYCHECKFAILEDEXCEPTION = "NumericDependencyCheckFailedException";
        public const string DATEDEPENDENCYCHECKFAILEDEXCEPTION = "DateDependencyCheckFailedException";
        public const string CONDITIONALVALIDATIONFAILEDEXCEPTION = "ConditionalValidationFailedException";
		/// <summary>
		/// Keys from here to the precision key are named for checks on a single field value:
		/// emptiness, length, allowed values, characters, date format and type, business and lock
		/// dates, holidays and precision.
		/// </summary>
		public const string EMPTYFIELDEXCEPTION = "EmptyFieldException";
		public const string INVALIDFIELDLENGTHEXCEPTION = "InValidFieldLengthException";
		public const string NOTFOUNDINPOSSIBLEVALUEEXCEPTION = "NotFoundInPossibleValueException";
		public const string INVALIDSPECIALCHARACTEREXCEPTION = "InvalidSpecialCharacterException";
		public const string INVALIDDATEFORMATEXCEPTION = "InValidDateFormatException";
		public const string INVALIDDATATYPEEXCEPTION = "InValidDataTypeException";
		public const string DATEVALUEAFTERBUSINESSDATEEXCEPTION = "DateValueAfterBusinessDateException";
        public const string DATEVALUEBEFOREBUSINESSDATEEXCEPTION = "DateValueBeforeBusinessDateException";
        public const string DATEVALUEBEFORELOCKDATEEXCEPTION = "DateValueBeforeLockDateException";
        public const string DATEVALUEISHOLIDAYEXCEPTION = "DateValueIsHolidayException";
		public const string INVALIDPRECISIONEXCEPTION = "InValidPrecisionException";
        /// <summary>
        /// Keys from here to the invalid-check-count key are named for the layout of a map: row
        /// positions, detail and identity fields, file-level settings, and checksum or check-count
        /// fields.
        /// </summary>
        public const string FILEMAPINCORRECTHEADERROWPOSITIONDEFINEDEXCEPTION  = "FileMapIncorrectHeaderRowPositionDefinedException";
        public const string FILEMAPINCORRECTDETAILROWPOSITIONDEFINEDEXCEPTION  = "FileMapIncorrectDetailRowPositionDefinedException";
        public const string FILEMAPDETAILFIELDSNOTDEFINEDEXCEPTION  = "FileMapDetailFieldsNotDefinedException";
        public const string FILEMAPIDENTITYFIELDNOTDEFINEDEXCEPTION = "FileMapIdentityFieldNotDefinedException";
        public const string FILEMAPDETAILCHECKSUMFIELDDEFINEDEXCEPTION = "FileMapDetailCheckSumFieldDefinedException";
        public const string FILEMAPDETAILCHECKCOUNTFIELDDEFINEDEXCEPTION = "FileMapDetailCheckCountFieldDefinedException";
        public const string FILEMAPFILENAMENOTDEFINEDEXCEPTION = "FileMapFileNameNotDefinedException";
        public const string FILEMAPEFFECTIVEDATEISNOTDEFINEDEXCEPTION = "FileMapEffectiveDateIsNotDefinedException";
        public const string FILEMAPFILETYPEISNOTDEFINEDEXCEPTION = "FileMapFileTypeIsNotDefinedException";
        public const string FILEMAPFIELDSEPEARATORISNOTDEFINEDEXCEPTION = "FileMapFieldSepearatorIsNotDefinedException";
        public const string FILEMAPDUPLICITYBEHAVIOURISNOTDEFINEDEXCEPTION = "FileMapDuplicityBehaviourIsNotDefinedException";
        public const string FILEMAPEXCEPTIONBEHAVIOURISNOTDEFINEDEXCEPTION = "FileMapExceptionBehaviourIsNotDefinedException";
        public const string FILEMAPMAPPEDENTITYISNOTDEFINEDEXCEPTION = "FileMapMappedEntityIsNotDefinedException";
        public const string FILEMAPAMBIGUOUSCHECKSUMANDCHECKCOUNTEXCEPTION = "FileMapAmbiguousCheckSumAndCheckCountException";
        /// <summary>
        /// Like the invalid-check-count key below, this value has no Exception suffix and is looked
        /// up as written.
        /// </summary>
        public const string FILEMAPFIELDCHECKSUMFIELDSNOTDEFINED = "FileMapFieldCheckSumFieldsNotDefined";
        public const string FILEMAPDUPLICATECHECKSUMDEFINEDEXCEPTION = "FileMapDuplicateCheckSumDefinedException";
        public const string FILEMAPINVALIDCHECKCOUNTDEFINED = "FileMapInValidCheckCountDefined";
		/// <summary>
		/// Keys from here to the footer-prefix key are named for checks on file name, effective
		/// date, active and approved state, source fields, numeric check fields, header, footer and
		/// detail fields, padding and Excel prefixes.
		/// </summary>
		public const string INVALIDFILENAMEEXCEPTION = "InvalidFileNameException";
        public const string FILEMAPEFFECTIVEDATEEXCEPTION = "FileMapEffectiveDateException";
        public const string FILEMAPNOTACTIVEEXCEPTION = "FileMapNotActiveException";
        public const string FILEMAPNOTAPPROVEDEXCEPTION = "FileMapNotApprovedException";
        public const string FILEMAPHEADERFIELDSNOTDEFINEDEXCEPTION = "FileMapHeaderFieldsNotDefinedException";
        public const string FILEMAPFOOTERFIELDSNOTDEFINEDEXCEPTION = "FileMapFooterFieldsNotDefinedException";
        public const string FILEMAPSOURCEFIELDATTRIBUTEDATATYPEMISMATCHEXCEPTION = "FileMapSourceFieldAttributeDataTypeMisMatchException";
        public const string FILEMAPSOURCEFIELDINVALIDENTITYEXCEPTION = "FileMapSourceFieldInvalidEntityException";
        public const string FILEMAPSOURCEFIELDINVALIDATTRIBUTEEXCEPTION = "FileMapSourceFieldInvalidAttributeException";
        public const string FILEMAPNONNUMERICCHECKCOUNTFIELDEXCEPTION = "FileMapNonNumericCheckCountFieldException";
        public const string FILEMAPNONNUMERICCHECKSUMFIELDEXCEPTION = "FileMapNonNumericCheckSumFieldException";
        public const string FILEMAPNONNUMERICDETAILCHECKSUMFIELDEXCEPTION = "FileMapNonNumericDetailCheckSumFieldException";
        public const string FILEMAPDETAILNULLREFERENCEEXCEPTION = "FileMapDetailNullReferenceException";
        public const string FILEMAPINVALIDDETAILMAPPEDENTITYEXCEPTION = "FileMapInValidDetailMappedEntityException";
        public const string FILEMAPDETAILMAPPEDFIELDNULLEXCEPTION = "FileMapDetailMappedFieldNullException";
        public const string FILEMAPDETAILCHECKSUMFIELDNOTFOUNDEXCEPTION = "FileMapDetailCheckSumFieldNotFoundException";
        public const string FILEMAPINVALIDHEADERFIELDSEXCEPTION = "FileMapInValidHeaderFieldsException";
        public const string FILEMAPINVALIDFOOTERFIELDSEXCEPTION = "FileMapInValidFooterFieldsException";
        public const string FILEMAPFOOTERROWPREFIXNOTDEFINEDEXCEPTION = "FileMapFooterRowPrefixNotDefinedException";
        public const string FILEMAPFIELDLENGTHNOTDEFINEDEXCEPTION = "FileMapFieldLengthNotDefinedException";
        public const string FILEMAPFIELDPADDINGNOTDEFINEDEXCEPTION = "FileMapFieldPaddingNotDefinedException";
        public const string FILEMAPINVALIDPADDINGDEFINEDEXCEPTION = "FileMapInvalidPaddingDefinedException";
        public const string FILEMAPINVALIDDETAILROWPOSITIONEXCEPTION = "FileMapInvalidDetailRowPositionException";
        public const string FILEMAPDETAILPREFIXEXCELDEFINEDEXCEPTION = "FileMapDetailPrefixExcelDefinedException";
        public const string FILEMAPHEADERPREFIXEXCELDEFINEDEXCEPTION = "FileMapHeaderPrefixExcelDefinedException";
        public const string FILEMAPFOOTERPREFIXEXCELDEFINEDEXCEPTION = "FileMapFooterPrefixExcelDefinedException";
        /// <summary>
        /// Keys from here to the section key are named for multi-sheet Excel maps and detail
        /// sections.
        /// </summary>
        public const string ENTITYNOTFOUNDEXCEPTION = "EntityNotFoundException";
        /// <summary>
        /// Read by HeaderShouldNotBeMappedForMultiSheetExcelException, whose Message applies no
        /// substitution and returns the stored text unchanged.
        /// </summary>
        public const string HEADERSHOULDNOTBEMAPPEDFORMULTISHEETEXCELEXCEPTION = "HeaderShouldNotBeMappedForMultiSheetExcelException";
        /// <summary>
        /// Read by FooterShouldNotBeMappedForMultiSheetExcelException, which also returns the
        /// stored text without substitution.
        /// </summary>
        public const string FOOTERSHOULDNOTBEMAPPEDFORMULTISHEETEXCELEXCEPTION = "FooterShouldNotBeMappedForMultiSheetExcelException";
        /// <summary>
        /// Read by SheetNameNotDefinedForFieldException, which replaces {0} with the field name.
        /// </summary>
        public const string SHEETNAMENOTDEFINEDFORFIELDEXCEPTION = "SheetNameNotDefinedForFieldException";
        /// <summary>
        /// Read by DuplicateSheetNameForCollectionMapFieldsException, which replaces {0} with the
        /// sheet name it was given.
        /// </summary>
        public const string DUPLICATESHEETNAMEFORCOLLECTIONMAPFIELDSEXCEPTION = "DuplicateSheetNameForCollectionMapFieldsException";
        public const string FILEMAPINVALIDSOURCEFIELDSHEETNOTMATCHINGEXCEPTION = "FileMapInvalidSourceFieldSheetNotMatchingException";
        /// <summary>
        /// Read by FileMapInvalidParentSheetNameNotDefinedException, with no substitution.
        /// </summary>
        public const string FILEMAPINVALIDPARENTSHEETNAMENOTDEFINEDEXCEPTION = "FileMapInvalidParentSheetNameNotDefinedException";
        /// <summary>
        /// Read by FileMapInvalidExcelSheetInfoNotFoundException, with no substitution.
        /// </summary>
        public const string FILEMAPINVALIDEXCELSHEETINFONOTFOUNDEXCEPTION = "FileMapInvalidExcelSheetInfoNotFoundException";
        public const string FILEMAPINVALIDDETAILSECTIONEXTRAHEADERDEFINEDEXCEPTION = "FileMapInvalidDetailSectionExtraHeaderDefinedException";
        public const string FILEMAPINVALIDDETAILSECTIONDETAILNOTDEFINEDEXCEPTION = "FileMapInvalidDetailSectionDetailNotDefinedException";
        public const string FILEMAPINVALIDDETAILSECTIONEXTRAFOOTERDEFINEDEXCEPTION = "FileMapInvalidDetailSectionExtraFooterDefinedException";
        public const string FILEMAPINVALIDDETAILSECTIONDUPLICATESECTIONNAMEEXCEPTION = "FileMapInvalidDetailSectionDuplicateSectionNameException";
        public const string FILEMAPINVALIDDETAILSECTIONDUPLICATEIDENTIFIERPREFIXEXCEPTION = "FileMapInvalidDetailSectionDuplicateIdentifierPrefixException";
        public const string FILEMAPINVALIDDETAILSECTIONKEYCOLUMNPOSITIONINCORRECTEXCEPTION = "FileMapInvalidDetailSectionKeyColumnPositionIncorrectException";
        /// <summary>
        /// Read by FileMapDetailFieldsNotDefinedForSectionException, which replaces {0} with the
        /// section name.
        /// </summary>
        public const string FILEMAPDETAILFIELDSNOTDEFINEDFORSECTIONEXCEPTION = "FileMapDetailFieldsNotDefinedForSectionException";
        /// <summary>
        /// Keys from here to the entity-assembly key are named for store, tenant, connection,
        /// lookup and paging failures rather than for a map's own definition.
        /// </summary>
        public const string REPOSITORYSOURCENOTFOUNDEXCEPTION = "RepositorySourceNotFoundException";
        public const string INVALIDREPOSITORYSOURCEEXCEPTION = "InvalidRepositorySourceException";
        public const string INVALIDTENANTEXCEPTION = "InvalidTenantException";
        public const string NULLARGUMENTVALUEEXCEPTION = "NullArgumentValueException";
        public const string INVALIDFILEMAPEXCEPTION = "InvalidFileMapException";
        public const string SYSTEMEXCEPTION = "SystemException";
        public const string IMPORTFILEMAPSTORENOTACCESSIBLEEXCEPTION = "ImportFileMapStoreNotAccessibleException";
        /// <summary>
        /// Read by ImportFileLogStoreNotAccessibleException, whose text takes no substitution. It
        /// is the only class here that derives from System.Exception instead of
        /// InValidFileMapException.
        /// </summary>
        public const string IMPORTFILELOGSTORENOTACCESSIBLEEXCEPTION = "ImportFileLogStoreNotAccessibleException";
        public const string CONNECTIONSTRINGNOTFOUNDEXCEPTION = "ConnectionStringNotFoundException";
        public const string DUPLICATEFILEMAPFOUNDEXCEPTION = "DuplicateFileMapFoundException";
        public const string FILEMAPNOTFOUNDEXCEPTION = "FileMapNotFoundException";
        public const string IMPORTFILELOGNOTFOUNDEXCEPTION = "ImportFileLogNotFoundException";
        public const string TENANTNOTFOUNDEXCEPTION = "TenantNotFoundException";
        public const string INVALIDPAGINGPARAMETERSEXCEPTION = "InvalidPagingParametersException";
        /// <summary>
        /// This key and the entity-assembly key below carry no Exception suffix and are looked up
        /// as written.
        /// </summary>
        public const string ENTITYNOTFOUNDINCONFIGURATION = "EntityNotFoundInConfiguration";
        public const string ENTITYDLLNOTFOUND = "EntityDllNotFound";
        /// <summary>
        /// Passed next to the specific key in every Message getter in these classes, so changing
        /// this value changes every one of those lookups at once.
        /// </summary>
        public const string DTEEXCEPTION = "DTEException";
		
		


	}
}
