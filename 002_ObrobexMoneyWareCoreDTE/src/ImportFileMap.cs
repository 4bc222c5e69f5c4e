/*
 * Holds one tenant's import file mapping and checks whether it can be used. Validate checks the
 * definition: scalar properties, header and footer against the ContainsHeader and ContainsFooter
 * flags, multi-section layouts, count and checksum fields, aggregators, fixed-length rules, and
 * that every mapped attribute exists on the entity type with a compatible type. ValidateDetail
 * separately checks a concrete file name against FileNamePattern and that the map is active,
 * approved and in effect, and CanIgnoreRow decides row by row whether a row is skipped. Every
 * failure logs an event tagged with the current principal's name and the tenant id, then throws a
 * typed exception, so Validate and ValidateDetail either return true or throw. The resolved entity
 * type is cached on the instance and shared by all the entity-mapping checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Collections;
using System.Threading;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// The tenant id is fixed at construction and is passed into every log event and every
    /// exception this class raises, so all diagnostics from one map carry the same tenant.
    /// </summary>
    public class ImportFileMap
    {
        #region Members

        /// <summary>
        /// Cache filled lazily by GetMappedEntityType. Null means either not yet resolved or not
        /// found, so a failed lookup is tried again on the next call rather than remembered.
        /// </summary>
        private Type mappedEntityType = null;
        private IDictionary<string, int> sheetInfo = null;

        /// <summary>
        /// Set only by the constructor and exposed through a getter-only property, so a map stays
        /// bound to one tenant for its lifetime.
        /// </summary>
        private long tenantId;
        #endregion

        #region Properties
        
        /// <summary>
        /// Name that GetMappedEntityType turns into a CLR type; every mapping is checked against
        /// that type or against a collection element type reached from it.
        /// </summary>
        public string MappedEntity { get; set; }

        public string Name { get; set; }

        public DateTime EffectiveDate { get; set; }

        /// <summary>
        /// ValidateDetail accepts only Status.Approved; every other value makes it throw
        /// FileMapNotApprovedException.
        /// </summary>
        public Status Status { get; set; }

        /// <summary>
        /// Must be true for ValidateDetail to pass; Validate does not look at it, so an inactive
        /// map can still pass the structural checks.
        /// </summary>
        public bool Active { get; set; }

        public string Description { get; set; }

        public char NumberSeparator { get; set; }

        public char DecimalSeparator { get; set; }

        /// <summary>
        /// Decides whether Header must exist with at least one field or must carry no fields; the
        /// header-section checks in Validate run only when this is true.
        /// </summary>
        public bool ContainsHeader { get; set; }

        public bool ContainsFooter { get; set; }

        public bool IgnoreBlankRows { get; set; }

        /// <summary>
        /// Comma-separated list read by CanIgnoreRow, so a single prefix cannot itself contain a
        /// comma.
        /// </summary>
        public string IgnoreRowPrefix { get; set; }

        public DuplicacyBehaviour DuplicacyBehaviour { get; set; }

        /// <summary>
        /// JSON array of objects with Type and ItemValue, turned into an anchored regular
        /// expression by GetFileNameRegularExpression; a blank value turns the file name check off.
        /// </summary>
        public string FileNamePattern { get; set; }

        /// <summary>
        /// char.MinValue means not set, which Validate rejects for TEXT files; ValidateAggregator
        /// also forbids an operational aggregator delimiter equal to this character.
        /// </summary>
        public char FieldSepeartor { get; set; }

        /// <summary>
        /// Drives most branching in Validate: TEXT needs a field separator, EXCEL forbids row
        /// prefixes and count or checksum fields in detail sections, FIXEDLENGTH needs field
        /// lengths and padding and forbids aggregators, and CSV changes how CanIgnoreRow sees blank
        /// rows.
        /// </summary>
        public FileType FileType { get; set; }

        public string RowDelimiter { get; set; }

        public Footer Footer { get; set; }

        /// <summary>
        /// Required by Validate. When HasSections is set, its Fields span several sheets or
        /// sections, told apart by each field's SheetName.
        /// </summary>
        public Detail Detail { get; set; }

        public Header Header { get; set; }

        public ExceptionBehaviour ExceptionBehaviour { get; set; }

        public long TenantId { get { return tenantId; } }

        #endregion

        #region Constructor

        public ImportFileMap(long tenantId)
        {
            this.tenantId = tenantId;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns true for rows the reader should skip: blank rows when IgnoreBlankRows is set,
        /// and rows starting with any listed prefix. The two rules are independent, so a row
        /// matched by either one is ignored.
        /// </summary>
        public bool CanIgnoreRow(string rowText)
        {
            // The current principal's identity name is read directly for every log call, so
            // Thread.CurrentPrincipal and its Identity must be set before any method here runs.
            DTEEventSource.Log.ImportFileMapCanIgnoreRowInitiated(Thread.CurrentPrincipal.Identity.Name, rowText, tenantId.ToString());
            var ignoreRow = false;

            if (FileType == FileType.CSV)
            {
                // For CSV every comma is removed first, so a row made only of separators such as
                // ",,," becomes empty and counts as blank. Prefix matching also sees the stripped
                // text: the row "#,a,b" becomes "#ab" and still matches the prefix "#".
                rowText = rowText.Replace(",", string.Empty);

            }
            if (IgnoreBlankRows && string.IsNullOrWhiteSpace(rowText))
            {
                ignoreRow = true;
            }

            // Skipped for blank rows, so a blank row is ignored only through IgnoreBlankRows,
            // never through a prefix.
            if (!string.IsNullOrWhiteSpace(IgnoreRowPrefix) && !string.IsNullOrWhiteSpace(rowText))
            {
                // Entries are not trimmed, so "#, //" yields the prefix " //" with its leading
                // space. An empty entry, as from a trailing comma, matches every non-blank row
                // because StartsWith with an empty string is true.
                var ignoreRows = IgnoreRowPrefix.Split(',');
                foreach (var ignoreRowPrefix in ignoreRows)
                {
                    if (rowText.StartsWith(ignoreRowPrefix))
                    {
                        ignoreRow = true;
                        break;
                    }
                }
            }
            DTEEventSource.Log.ImportFileMapCanIgnoreRowCompleted(Thread.CurrentPrincipal.Identity.Name, ignoreRow, tenantId.ToString());
            return ignoreRow;
        }
        /// <summary>
        /// Method to perform Sanity Check
        /// </summary>
        public bool Validate()
        {
            // Runs the structural checks in a fixed order and returns true only when none throws:
            // basic properties, header and footer presence against the Contains flags, detail
            // presence, multi-section rules, count and checksum fields, then each section's own
            // Validate, aggregator, entity-mapping and file-type rules. The catch blocks cover
            // only exceptions thrown directly in this method; exceptions from the helpers are
            // logged where they are raised and pass through here untouched.
            try
            {
                DTEEventSource.Log.ValidateImportFileMapInitiated(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());

                //FileMap sanity Check
                if (string.IsNullOrWhiteSpace(Name))
                {
                    // The first four checks need nothing but the map's own scalar properties, so
                    // they run before any section object is touched.
                    throw new FileMapFileNameNotDefinedException(tenantId);
                }

                if (EffectiveDate == DateTime.MinValue)
                {
                    throw new FileMapEffectiveDateIsNotDefinedException(tenantId, Name);
                }

                // Only TEXT files need an explicit separator; every other file type passes with
                // char.MinValue.
                if (FileType == FileType.TEXT && FieldSepeartor == char.MinValue)
                {
                    throw new FileMapFieldSepearatorIsNotDefinedException(tenantId, Name);
                }

                if (string.IsNullOrWhiteSpace(MappedEntity))
                {
                    throw new FileMapMappedEntityIsNotDefinedException(tenantId, Name);
                }

                if (ContainsHeader)
                {
                    if (Header == null || Header.Fields == null || Header.Fields.Count == 0)
                    {
                        throw new FileMapHeaderFieldsNotDefinedException(tenantId, Name);
                    }
                }
                else
                {
                    // With ContainsHeader false, a Header object is tolerated as long as it has no
                    // fields, so the later header checks never run on real header fields.
                    if (Header != null)
                    {
                        if (Header.Fields != null && Header.Fields.Count > 0)
                        {
                            throw new FileMapInValidHeaderFieldsException(tenantId, Name);
                        }
                    }
                }

                if (ContainsFooter)
                {
                    if (Footer == null || Footer.Fields == null || Footer.Fields.Count == 0)
                    {
                        throw new FileMapFooterFieldsNotDefinedException(tenantId, Name);
                    }
                }
                else
                {
                    // Unlike the header case, any non-null Footer fails here, even one with no
                    // fields.
                    if (Footer != null)
                    {
                        throw new FileMapInValidFooterFieldsException(tenantId, Name);
                    }
                }

                // Detail is required for every file type, and these checks come before
                // ValidateDetailSections and every later step, all of which read Detail.Fields and
                // Detail.MappedFields.
                if (Detail == null)
                {
                    throw new FileMapDetailNullReferenceException(tenantId, Name);
                }

                // Null and empty field lists raise the same exception, which is created without
                // the map name, so its log line below carries only the tenant id.
                if (Detail.Fields == null)
                {
                    throw new FileMapDetailFieldsNotDefinedException(tenantId);
                }

                if (Detail.Fields.Count == 0)
                {
                    throw new FileMapDetailFieldsNotDefinedException(tenantId);
                }

                //To check whether Mapfields null
                if (Detail.MappedFields == null || Detail.MappedFields.Count == 0)
                {
                    // Detail needs at least one mapped field even when the header or footer
                    // carries mappings of its own.
                    throw new FileMapDetailMappedFieldNullException(tenantId, Name);
                }

                // Multi-section rules run before the checksum check below, so a map with sections
                // goes through ValidateChecksumCheckCount twice: once per sheet group inside
                // ValidateDetailSections and once here with the Header and Footer objects.
                if (Detail.HasSections)
                {
                    ValidateDetailSections();
                }
                // Both lists stay null when the section object is absent, and
                // ValidateChecksumCheckCount treats null and empty alike. By this point a
                // non-contained header has no fields and a non-contained footer is null, so only
                // contained sections can contribute count or checksum fields.
                IList<Field> headerFields = null;
                IList<Field> footerFields = null;

                if (Header != null)
                {
                    headerFields = Header.Fields;
                }

                if (Footer != null)
                {
                    footerFields = Footer.Fields;
                }

                ValidateChecksumCheckCount(headerFields, footerFields);

                //Validate HeaderSection
                if (Header != null && ContainsHeader)
                {
                    Header.Validate();
                    ValidateAggregator(Header);
                    ValidateSourceFieldByEntity(Header);
                    // Both row positions are nullable and are compared only when both are set; the
                    // detail row must come strictly after the header row, so header 2 with detail
                    // 2 fails while detail 3 passes. The Int16 conversions only shape the log
                    // event.
                    if (Header.HeaderRowPosition != null && Detail.DetailRowPosition != null)
                    {
                        if (Detail.DetailRowPosition <= Header.HeaderRowPosition)
                        {
                            DTEEventSource.Log.FileMapInvalidDetailRowPositionExceptionLog(Thread.CurrentPrincipal.Identity.Name, Convert.ToInt16(Detail.DetailRowPosition), Convert.ToInt16(Header.HeaderRowPosition), tenantId.ToString());
                            throw new FileMapInvalidDetailRowPositionException(tenantId, Detail.DetailRowPosition, Header.HeaderRowPosition);
                        }
                    }
                    // For Excel the header row prefix must be blank; other file types may leave it
                    // blank or set it, as nothing here requires a header prefix.
                    if (FileType == FileType.EXCEL)
                    {
                        //Check for Prefix if the file type is Excel
                        if (!string.IsNullOrWhiteSpace(Header.HeaderRowPrefix))
                        {
                            DTEEventSource.Log.FileMapHeaderPrefixExcelDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Header.HeaderRowPrefix, tenantId.ToString());
                            throw new FileMapHeaderPrefixExcelDefinedException(tenantId, Header.HeaderRowPrefix);
                        }
                    }
                    // Fixed-length rules are applied per section, header and footer included, so
                    // every field of each section needs its own length and padding.
                    if (FileType == FileType.FIXEDLENGTH)
                    {
                        ValidateFixLengthFields(Header);
                    }
                }

                //Validate FooterSection
                if (Footer != null && ContainsFooter)
                {
                    Footer.Validate();
                    ValidateAggregator(Footer);
                    // Every file type except Excel needs a footer row prefix; for Excel the prefix
                    // must be blank, checked a few lines below, so each footer has exactly one
                    // acceptable prefix state for its file type.
                    if (string.IsNullOrWhiteSpace(Footer.FooterRowPrefix) && FileType != FileType.EXCEL)
                    {
                        //Check for Prefix 
                        DTEEventSource.Log.FileMapFooterRowPrefixNotDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
                        throw new FileMapFooterRowPrefixNotDefinedException(tenantId);
                    }
                    ValidateSourceFieldByEntity(Footer);
                    if (FileType == FileType.EXCEL)
                    {
                        //Check for Prefix if the file type is Excel
                        if (!string.IsNullOrWhiteSpace(Footer.FooterRowPrefix))
                        {
                            DTEEventSource.Log.FileMapFooterPrefixExcelDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Footer.FooterRowPrefix, tenantId.ToString());
                            throw new FileMapFooterPrefixExcelDefinedException(tenantId, Footer.FooterRowPrefix);
                        }
                    }
                    if (FileType == FileType.FIXEDLENGTH)
                    {
                        ValidateFixLengthFields(Footer);
                    }
                }

                // Validates Detail Section
                Detail.Validate();
                ValidateAggregator(Detail);
                // Detail is checked last and unconditionally, so in a map with faults in several
                // sections the header or footer error is the one reported.
                ValidateSourceFieldByEntity(Detail);
                if (FileType == FileType.FIXEDLENGTH)
                {
                    ValidateFixLengthFields(Detail);
                }
                if (FileType == FileType.EXCEL)
                {
                    // Check whether Detail contains a row prefix
                    if (!string.IsNullOrWhiteSpace(Detail.DetailRowPrefix))
                    {
                        DTEEventSource.Log.FileMapDetailPrefixExcelDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Detail.DetailRowPrefix, tenantId.ToString());
                        throw new FileMapDetailPrefixExcelDefinedException(tenantId, Detail.DetailRowPrefix);
                    }
                }
                if (Detail.HasSections)
                {
                    // ValidateDetailSections has already required exactly one header section, so
                    // SingleOrDefault finds it here and its Name becomes the starting sheet for
                    // the recursive source-field check.
                    ValidateMapFieldSectionName(Detail.MappedFields, Detail.Sections.SingleOrDefault(section => section.Type == SectionType.Header).Name);
                }
            }
            catch (FileMapFileNameNotDefinedException)
            {
                // Each catch block logs the event matching its exception type and rethrows with a
                // bare throw, which keeps the original exception and its stack trace for the
                // caller.
                DTEEventSource.Log.FileMapFileNameNotDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
                throw;
            }
            catch (FileMapEffectiveDateIsNotDefinedException)
            {
                DTEEventSource.Log.FileMapEffectiveDateIsNotDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                throw;
            }
            catch (FileMapFieldSepearatorIsNotDefinedException)
            {
                DTEEventSource.Log.FileMapFieldSepearatorIsNotDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                throw;
            }
            catch (FileMapMappedEntityIsNotDefinedException)
            {
                DTEEventSource.Log.FileMapMappedEntityIsNotDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                throw;
            }
            catch (FileMapHeaderFieldsNotDefinedException)
            {
                DTEEventSource.Log.FileMapHeaderFieldsNotDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                throw;
            }
            catch (FileMapFooterFieldsNotDefinedException)
            {
                DTEEventSource.Log.FileMapFooterFieldsNotDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                throw;
            }
            catch (FileMapDetailNullReferenceException )
            {
                DTEEventSource.Log.FileMapDetailNullReferenceExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                throw;
            }
            catch (FileMapDetailMappedFieldNullException )
            {
                DTEEventSource.Log.FileMapDetailMappedFieldNullExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                throw;
            }
            catch (FileMapInValidHeaderFieldsException )
            {
                DTEEventSource.Log.FileMapInValidHeaderFieldsExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                throw;
            }
            catch (FileMapInValidFooterFieldsException )
            {
                DTEEventSource.Log.FileMapInValidFooterFieldsExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                throw;
            }
            catch (FileMapDetailFieldsNotDefinedException )
            {
                DTEEventSource.Log.FileMapDetailFieldsNotDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
                throw;
            }

            // Reached only when no check threw, so Validate never returns false.
            DTEEventSource.Log.ValidateImportFileMapCompleted(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
            return true;
        }

        /// <summary>
        /// Method used to check CheckCount Field only in Header 
        /// that HeaderFields CheckCount will  be verified against Detail fields.
        /// CheckCount Only in FooterFields then it will be verified against DetailFields
        /// </summary>
        private bool ValidateChecksumCheckCount(IList<Field> headerFields, IList<Field> footerFields)
        {
            // A count field may sit in the header or in the footer but not in both, and each
            // detail field may be summed by only one checksum field across the two. The dictionary
            // shared by both ValidateChecksumFields calls enforces the second rule: header
            // checksums register their detail fields first, then footer ones, and any repeat
            // throws. Example: header "HdrTotal" over ["Amount"] with footer "FtrTotal" over
            // ["Amount"] fails on the footer call.
            DTEEventSource.Log.ValidateChecksumCheckCountInitiated(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());

            var isCountPossible = false;
            var isValidateCountPossible = false;
            var isCheckSumPossible = false;
            var isValidateCheckSumPossible = false;
            IEnumerable<Field> checkSumFields = null;
            IEnumerable<Field> validateSumFields = null;

            if (headerFields != null && headerFields.Count > 0)
            {
                // ValidateCheckCountFields also enforces the rules within one list, so past this
                // point each list holds at most one numeric count field.
                isCountPossible = ValidateCheckCountFields(headerFields);
                isCheckSumPossible = headerFields.Count(checkSumfield => checkSumfield.IsCheckSum) > 0;
                if (isCheckSumPossible)
                {
                    checkSumFields = headerFields.Where(checkSumfield => checkSumfield.IsCheckSum);
                }
            }
            if (footerFields != null && footerFields.Count > 0)
            {
                isValidateCountPossible = ValidateCheckCountFields(footerFields);
                isValidateCheckSumPossible = footerFields.Count(checkcountfield => checkcountfield.IsCheckSum) > 0;
                if (isValidateCheckSumPossible)
                {
                    validateSumFields = footerFields.Where(checkSumfield => checkSumfield.IsCheckSum);
                }
            }

            // Only the cross-section duplicate remains to be checked here; a count field in just
            // one of the two sections passes.
            if (isValidateCountPossible && isCountPossible)
            {
                DTEEventSource.Log.FileMapInValidCheckCountDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                throw new FileMapInValidCheckCountDefinedException(tenantId, Name);
            }
            // Maps each summed detail field name to the checksum field that sums it. Keys are
            // stored as written, untrimmed, while the lookups in Detail.Fields trim both sides.
            Dictionary<string, string> checksumDetailFieldName = new Dictionary<string, string>();

            if (isCheckSumPossible)
            {
                ValidateChecksumFields(checkSumFields, checksumDetailFieldName);
            }

            if (isValidateCheckSumPossible)
            {
                ValidateChecksumFields(validateSumFields, checksumDetailFieldName);
            }
            DTEEventSource.Log.ValidateChecksumCheckCountCompleted(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
            return true;
        }
        /// <summary>
        /// To Validate CheckCount Fields
        /// </summary>
        private bool ValidateCheckCountFields(IList<Field> fields)
        {
            // Returns whether the list has exactly one count field, after enforcing that no field
            // is both count and checksum, that at most one field is a count, and that a count
            // field is Numeric. A list with no count field returns false without error.
            DTEEventSource.Log.ValidateCheckCountFieldsInitiated(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());

            bool isCountPossible = false;

            Field notValidField = fields.FirstOrDefault(anyfield => anyfield.IsCount && anyfield.IsCheckSum);
            if (notValidField != null)
            {
                DTEEventSource.Log.FileMapAmbiguousCheckSumAndCheckCountExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, notValidField.FieldName, tenantId.ToString());
                throw new FileMapAmbiguousCheckSumAndCheckCountException(tenantId, Name, notValidField.FieldName);
            }

            bool isInValidCount = fields.Count(checkcountfield => checkcountfield.IsCount) > 1;
            if (isInValidCount)
            {
                DTEEventSource.Log.FileMapInValidCheckCountDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                throw new FileMapInValidCheckCountDefinedException(tenantId, Name);
            }
            // Counted again after the greater-than-one check, so true here means exactly one count
            // field.
            isCountPossible = fields.Count(checkcountfield => checkcountfield.IsCount) == 1;
            if (isCountPossible)
            {
                Field checkCountField = fields.FirstOrDefault(checkcountfield => checkcountfield.IsCount);
                if (checkCountField.DataType != DataType.Numeric)
                {
                    DTEEventSource.Log.FileMapNonNumericCheckCountFieldExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, checkCountField.FieldName, checkCountField.DataType.ToString(), tenantId.ToString());
                    throw new FileMapNonNumericCheckCountFieldException(tenantId, Name, checkCountField.FieldName, checkCountField.DataType.ToString());
                }
            }
            DTEEventSource.Log.ValidateCheckCountFieldsCompleted(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
            return isCountPossible;
        }

        /// <summary>
        /// To Validate Checksum Fields
        /// </summary>
        private bool ValidateChecksumFields(IEnumerable<Field> checksumFields, Dictionary<string, string> checksumDetailFieldName)
        {
            // Each checksum field must be Numeric, must list at least one field to sum, and every
            // listed name must match a Numeric field in Detail.Fields. Detail.Fields includes the
            // fields of every sheet in a multi-section map, so a checksum may name a field from
            // any of them.
            DTEEventSource.Log.ValidateChecksumFieldsInitiated(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
            foreach (var checkSumField in checksumFields)
            {
                if (checkSumField.DataType != DataType.Numeric)
                {
                    DTEEventSource.Log.FileMapNonNumericCheckSumFieldExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, checkSumField.FieldName, checkSumField.DataType.ToString(), tenantId.ToString());
                    throw new FileMapNonNumericCheckSumFieldException(tenantId, Name, checkSumField.FieldName, checkSumField.DataType.ToString());
                }
                if (checkSumField.CheckSumFields == null || checkSumField.CheckSumFields.Count == 0)
                {
                    DTEEventSource.Log.FileMapFieldCheckSumFieldsNotDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, checkSumField.FieldName, tenantId.ToString());
                    throw new FileMapFieldCheckSumFieldsNotDefinedException(tenantId, Name, checkSumField.FieldName);
                }

                foreach (string checksumFieldName in checkSumField.CheckSumFields)
                {
                    // Matching trims both sides but is case-sensitive, so " Amount" finds "Amount"
                    // while "amount" does not.
                    Field detailField = Detail.Fields.FirstOrDefault(anyfield => anyfield.FieldName.Trim() == checksumFieldName.Trim());
                    if (detailField == null)
                    {
                        DTEEventSource.Log.FileMapDetailCheckSumFieldNotFoundExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, checkSumField.FieldName, checksumFieldName, tenantId.ToString());
                        throw new FileMapDetailCheckSumFieldNotFoundException(tenantId, Name, checkSumField.FieldName, checksumFieldName);
                    }
                    if (detailField.DataType != DataType.Numeric)
                    {
                        DTEEventSource.Log.FileMapNonNumericDetailCheckSumFieldExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, detailField.FieldName, detailField.DataType.ToString(), tenantId.ToString());
                        throw new FileMapNonNumericDetailCheckSumFieldException(tenantId, Name, detailField.FieldName, detailField.DataType.ToString());
                    }

                    // The first checksum to name a detail field keeps it, and any later one, in
                    // the same section or the other, throws. Example: "T1" over ["Amt"] followed
                    // by "T2" over ["Amt", "Fee"] fails on T2's "Amt".
                    if (!checksumDetailFieldName.ContainsKey(checksumFieldName))
                    {
                        checksumDetailFieldName.Add(checksumFieldName, checkSumField.FieldName);
                    }
                    else
                    {
                        DTEEventSource.Log.FileMapDuplicateCheckSumDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, checkSumField.FieldName, checksumFieldName, tenantId.ToString());
                        throw new FileMapDuplicateCheckSumDefinedException(tenantId, Name, checkSumField.FieldName, checksumFieldName);
                    }
                }
            }
            DTEEventSource.Log.ValidateChecksumFieldsCompleted(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
            return true;
        }

        /// <summary>
        /// Method to validate Detail Section
        /// </summary>
        private bool ValidateDetailSections()
        {
            // Called only when Detail.HasSections is set. It requires exactly one header section,
            // at least one detail section, at most one footer section outside Excel, unique
            // section names and, outside Excel, unique identifier prefixes. It then checks how
            // fields are tied to sheets, forbids separate header and footer mappings, and confines
            // count and checksum fields to the header and footer sheets before rerunning the count
            // and checksum rules on those groups.
            DTEEventSource.Log.ValidateDetailSectionsInitiated(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
            if (Detail.Sections == null || Detail.Sections.Count == 0)
            {
                DTEEventSource.Log.FileMapInvalidExcelSheetInfoNotFoundExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                throw new FileMapInvalidExcelSheetInfoNotFoundException(tenantId, Name);
            }

            var headerSection = Detail.Sections.Where(section => section.Type == SectionType.Header).ToList();
            var detailSections = Detail.Sections.Where(section => section.Type == SectionType.Detail).ToList();
            var footerSection = Detail.Sections.Where(section => section.Type == SectionType.Footer).ToList();

            //Validate Header
            if (headerSection == null || headerSection.Count == 0)
            {
                DTEEventSource.Log.FileMapInvalidParentSheetNameNotDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                throw new FileMapInvalidParentSheetNameNotDefinedException(tenantId, Name);
            }

            if (headerSection.Count > 1)
            {
                DTEEventSource.Log.FileMapInvalidDetailSectionExtraHeaderDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                throw new FileMapInvalidDetailSectionExtraHeaderDefinedException(tenantId, Name);
            }

            if (detailSections == null || detailSections.Count == 0)
            {
                DTEEventSource.Log.FileMapInvalidDetailSectionDetailNotDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                throw new FileMapInvalidDetailSectionDetailNotDefinedException(tenantId, Name);
            }

            // Excel maps may define several footer sections; only other file types are limited to
            // one.
            if (FileType != FileType.EXCEL && footerSection != null && footerSection.Count > 1)
            {
                DTEEventSource.Log.FileMapInvalidDetailSectionExtraFooterDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                throw new FileMapInvalidDetailSectionExtraFooterDefinedException(tenantId, Name);
            }

            // Every section is counted against all the others, so two sections named "Orders" fail
            // on the first of them. Outside Excel identifier prefixes must also differ, while
            // Excel sections instead need a KeyColumnPosition of 1 or more.
            foreach (var section in Detail.Sections)
            {
                if (Detail.Sections.Count(item => item.Name == section.Name) > 1)
                {
                    DTEEventSource.Log.FileMapInvalidDetailSectionDuplicateSectionNameExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                    throw new FileMapInvalidDetailSectionDuplicateSectionNameException(tenantId, Name);
                }

                if (FileType != FileType.EXCEL &&
                    Detail.Sections.Count(item => item.IdentifierPrefix == section.IdentifierPrefix) > 1)
                {
                    DTEEventSource.Log.FileMapInvalidDetailSectionDuplicateIdentifierPrefixExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                    throw new FileMapInvalidDetailSectionDuplicateIdentifierPrefixException(tenantId, Name);
                }

                if (FileType == FileType.EXCEL && section.KeyColumnPosition <= 0)
                {
                    DTEEventSource.Log.FileMapInvalidDetailSectionKeyColumnPositionIncorrectExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                    throw new FileMapInvalidDetailSectionKeyColumnPositionIncorrectException(tenantId, Name);
                }

                // Sections are linked to fields by exact SheetName equality, and a section that no
                // field names fails.
                var fields = Detail.Fields.Where(field => field.SheetName == section.Name).ToList();
                if (fields.Count == 0)
                {
                    DTEEventSource.Log.FileMapDetailFieldsNotDefinedForSectionExceptionLog(Thread.CurrentPrincipal.Identity.Name, section.Name, Name, tenantId.ToString());
                    throw new FileMapDetailFieldsNotDefinedForSectionException(tenantId, section.Name, Name);
                }
            }

            // With sections, the header and footer may not carry their own mappings, and
            // Detail.MappedEntityAttribute must be blank whenever a header or footer is contained,
            // so all mapping goes through Detail.MappedFields.
            if (ContainsHeader && Header != null)
            {
                if ((Header.MappedFields != null && Header.MappedFields.Count > 0) || !string.IsNullOrWhiteSpace(Detail.MappedEntityAttribute))
                {
                    DTEEventSource.Log.HeaderShouldNotBeMappedForMultiSheetExcelExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                    throw new HeaderShouldNotBeMappedForMultiSheetExcelException(tenantId, Name);
                }
            }

            if (ContainsFooter && Footer != null)
            {
                if ((Footer.MappedFields != null && Footer.MappedFields.Count > 0) || !string.IsNullOrWhiteSpace(Detail.MappedEntityAttribute))
                {
                    DTEEventSource.Log.FooterShouldNotBeMappedForMultiSheetExcelExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, tenantId.ToString());
                    throw new FooterShouldNotBeMappedForMultiSheetExcelException(tenantId, Name);
                }
            }

            // Every detail field must name a sheet; together with the per-section loop above, this
            // ties each field to a sheet and each section to at least one field.
            foreach (Field field in Detail.Fields)
            {
                if (string.IsNullOrWhiteSpace(field.SheetName))
                {
                    DTEEventSource.Log.SheetNameNotDefinedForFieldExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, Name, tenantId.ToString());
                    throw new SheetNameNotDefinedForFieldException(tenantId, field.FieldName, Name);
                }
            }


            // A sheet may back only one collection mapping. Sheet names must be equal, so a
            // collection on sheet "Lines" does not count one on "OrderLines"; the map always
            // counts itself once, so any second hit throws.
            foreach (FieldMap fieldMap in Detail.MappedFields.Where(fieldMap => fieldMap.AttributeType == DataType.Collection))
            {
                if (Detail.MappedFields.Where(mField => mField.AttributeType == DataType.Collection).Select(mapField => mapField.SheetName).Count(nameList => nameList == fieldMap.SheetName) > 1)
                {
                    DTEEventSource.Log.DuplicateSheetNameForCollectionMapFieldsExceptionLog(Thread.CurrentPrincipal.Identity.Name, fieldMap.SheetName, Name, tenantId.ToString());
                    throw new DuplicateSheetNameForCollectionMapFieldsException(tenantId, fieldMap.SheetName, Name);
                }
            }

            // Excel sections may not hold count or checksum fields on any sheet.
            if (FileType == FileType.EXCEL)
            {
                var checkCountField = Detail.Fields.FirstOrDefault(anyfield => anyfield.IsCount);
                if (checkCountField != null)
                {
                    DTEEventSource.Log.FileMapDetailCheckCountFieldDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, checkCountField.FieldName.Trim(), tenantId.ToString());
                    throw new FileMapDetailCheckCountFieldDefinedException(tenantId, checkCountField.FieldName.Trim());
                }
                var checkSumField = Detail.Fields.FirstOrDefault(anyfield => anyfield.IsCheckSum);
                if (checkSumField != null)
                {
                    DTEEventSource.Log.FileMapDetailCheckSumFieldDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, checkSumField.FieldName.Trim(), tenantId.ToString());
                    throw new FileMapDetailCheckSumFieldDefinedException(tenantId, checkSumField.FieldName.Trim());
                }
            }
            else
            {
                // Outside Excel, fields on the header section's sheet, and on the footer's sheet
                // when exactly one footer section exists, take the header and footer roles; all
                // other fields are detail rows and may not be count or checksum fields. Example:
                // with sections H, D1 and F, a count field on D1 fails while one on H or F passes.
                var headerFields = Detail.Fields.Where(field => field.SheetName == headerSection.FirstOrDefault().Name).ToList();
                var restFields = Detail.Fields.Except(headerFields).ToList();
                List<Field> footerFields = null;
                if (footerSection != null && footerSection.Count == 1)
                {
                    footerFields = Detail.Fields.Where(field => field.SheetName == footerSection.FirstOrDefault().Name).ToList();
                    restFields = restFields.Except(footerFields).ToList();
                }

                var checkCountField = restFields.FirstOrDefault(anyfield => anyfield.IsCount);
                if (checkCountField != null)
                {
                    DTEEventSource.Log.FileMapDetailCheckCountFieldDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, checkCountField.FieldName.Trim(), tenantId.ToString());
                    throw new FileMapDetailCheckCountFieldDefinedException(tenantId, checkCountField.FieldName.Trim());
                }
                var checkSumField = restFields.FirstOrDefault(anyfield => anyfield.IsCheckSum);
                if (checkSumField != null)
                {
                    DTEEventSource.Log.FileMapDetailCheckSumFieldDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, checkSumField.FieldName.Trim(), tenantId.ToString());
                    throw new FileMapDetailCheckSumFieldDefinedException(tenantId, checkSumField.FieldName.Trim());
                }

                // Reruns the cross-section count and checksum rules on these sheet groups;
                // footerFields stays null when there is no footer section.
                ValidateChecksumCheckCount(headerFields, footerFields);
            }
            DTEEventSource.Log.ValidateDetailSectionsCompleted(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
            return true;
        }

        /// <summary>
        /// Validate File Detail properties
        /// </summary>
        public bool ValidateDetail(string fileName)
        {
            // Checks a concrete incoming file name and the map's readiness in this order: name
            // given, name matches FileNamePattern, effective date not after today, map active, map
            // approved. The first failure is logged in its catch block and rethrown, and success
            // returns true; it does not call Validate.
            try
            {
                DTEEventSource.Log.ValidateImportFileMapValidateDetailInitiated(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
                //Check whether File was given or not
                if (string.IsNullOrWhiteSpace(fileName))
                {
                    throw new EmptyFieldException(tenantId);
                }

                //File Name Validation
                if (!string.IsNullOrWhiteSpace(FileNamePattern))
                {
                    // The expression is rebuilt on every call. Matching ignores case and the
                    // expression is anchored at both ends, so the whole file name, any extension
                    // included, must fit the pattern.
                    string regularExpression = GetFileNameRegularExpression(FileNamePattern);
                    Regex r = new Regex(regularExpression, RegexOptions.IgnoreCase);
                    Match m = r.Match(fileName);
                    if (!m.Success)
                    {
                        throw new InvalidFileNameException(tenantId, fileName, FileNamePattern);
                    }
                }

                //Check for File Effective Date and file Mapping
                if (EffectiveDate > DateTime.Today)
                {
                    // Today has no time part, so an effective date of today at midnight passes,
                    // while today with a later time of day is greater than Today and fails.
                    throw new FileMapEffectiveDateException(tenantId, EffectiveDate, DateTime.Today);
                }

                //Check for File Map Active 
                if (!Active)
                {
                    throw new FileMapNotActiveException(tenantId, Active.ToString(), Name);
                }

                //Check for File Map Status
                if (Status != Status.Approved)
                {
                    throw new FileMapNotApprovedException(tenantId, Status.ToString(), Name);
                }

            }
            catch (EmptyFieldException)
            {
                DTEEventSource.Log.EmptyFieldException(Thread.CurrentPrincipal.Identity.Name, string.Empty, tenantId.ToString());
                throw;
            }
            catch (InvalidFileNameException)
            {
                DTEEventSource.Log.InvalidFileNameExceptionLog(Thread.CurrentPrincipal.Identity.Name, fileName, FileNamePattern, tenantId.ToString());
                throw;
            }
            catch (FileMapEffectiveDateException)
            {
                DTEEventSource.Log.InvalidFileEffectiveDateExceptionLog(Thread.CurrentPrincipal.Identity.Name, EffectiveDate, DateTime.Today, tenantId.ToString());
                throw;
            }
            catch (FileMapNotActiveException)
            {
                DTEEventSource.Log.FileMapNotActiveExceptionLog(Thread.CurrentPrincipal.Identity.Name, Active.ToString(), tenantId.ToString());
                throw;
            }
            catch (FileMapNotApprovedException)
            {
                DTEEventSource.Log.FileMapNotApprovedExceptionLog(Thread.CurrentPrincipal.Identity.Name, Status.ToString(), tenantId.ToString());
                throw;
            }
            DTEEventSource.Log.ValidateImportFileMapValidateDetailCompleted(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
            return true;
        }

        /// <summary>
        /// Recursively checks that each scalar mapping takes its source fields from the sheet it is
        /// mapped under. Collection maps pass their own SheetName down, or inherit the parent's
        /// when theirs is blank. While the current sheet is the header section and footer sections
        /// exist, fields from any footer sheet are also accepted; everywhere else the sheet must
        /// match exactly. Example: header "Main", footer "Totals", collection "Lines": a "Totals"
        /// field may feed a top-level attribute but not one inside "Lines".
        /// </summary>
        private bool ValidateMapFieldSectionName(IList<FieldMap> mapFields, string mapFieldSheetName)
        {
            Section headerSection = Detail.Sections.SingleOrDefault(section => section.Type == SectionType.Header);
            List<string> footerSheetNames = Detail.Sections.Where(section => section.Type == SectionType.Footer).Select(section => section.Name).ToList();

            foreach (var map in mapFields)
            {
                if (map.AttributeType == DataType.Collection)
                {
                    ValidateMapFieldSectionName(map.MappedFields, string.IsNullOrWhiteSpace(map.SheetName) ? mapFieldSheetName : map.SheetName);
                }
                else
                {
                    foreach (string mapSourceField in map.SourceFields)
                    {
                        // Source names are matched to Detail.Fields after trimming both sides, as
                        // ValidateMapping does.
                        var sheetName = Detail.Fields.FirstOrDefault(field => field.FieldName.Trim() == mapSourceField.Trim()).SheetName;
                        if (mapFieldSheetName == headerSection.Name && footerSheetNames.Count > 0)
                        {
                            if (!((sheetName == mapFieldSheetName) || footerSheetNames.Contains(sheetName)))
                            {
                                DTEEventSource.Log.FileMapInvalidSourceFieldSheetNotMatchingExceptionLog(Thread.CurrentPrincipal.Identity.Name, mapSourceField, sheetName, mapFieldSheetName, tenantId.ToString());
                                throw new FileMapInvalidSourceFieldSheetNotMatchingException(tenantId, mapSourceField, sheetName, mapFieldSheetName);
                            }
                        }
                        else
                        {
                            if (sheetName != mapFieldSheetName)
                            {
                                DTEEventSource.Log.FileMapInvalidSourceFieldSheetNotMatchingExceptionLog(Thread.CurrentPrincipal.Identity.Name, mapSourceField, sheetName, mapFieldSheetName, tenantId.ToString());
                                throw new FileMapInvalidSourceFieldSheetNotMatchingException(tenantId, mapSourceField, sheetName, mapFieldSheetName);
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Serializes the public properties with Newtonsoft.Json as indented JSON, including the
        /// read-only TenantId; private fields such as the cached entity type are left out under the
        /// default settings.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Resolves MappedEntity for this tenant once and caches the Type.
        /// EntityNotFoundInConfigurationException is caught and yields null, which callers turn
        /// into FileMapSourceFieldInvalidEntityException; since a null result is not remembered,
        /// the lookup runs again on the next call.
        /// </summary>
        public Type GetMappedEntityType()
        {
            if (mappedEntityType == null)
            {
                try
                {
                    mappedEntityType = Helper.GetEntityType(MappedEntity, tenantId);
                }
                catch (EntityNotFoundInConfigurationException)
                {
                    mappedEntityType = null;
                }
            }
            return mappedEntityType;
        }

        /// <summary>
        /// Method to ValidateSourceFieldByEntity
        /// </summary>
        private bool ValidateSourceFieldByEntity(FileMapSection fileMapSection)
        {
            // Chooses the entity type a section's mappings must fit, then hands the mappings to
            // ValidateMapping. For Detail with a MappedEntityAttribute the rows map into a
            // collection property of the mapped entity: the header or footer must then map the
            // parent's own fields, the property must exist, and it must be a generic type other
            // than Nullable<T>, whose first type argument is used. Example: an entity with
            // List<Line> Lines and attribute "Lines" checks detail mappings against Line. Other
            // sections use the mapped entity itself.
            DTEEventSource.Log.ImportFileMapValidateFieldMapSourceFieldByEntityInitiated(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
            if (fileMapSection != null)
            {
                Type currentEntityType = null;
                if (fileMapSection is Detail && !string.IsNullOrWhiteSpace(Detail.MappedEntityAttribute))
                {
                    if (Header == null || Header.MappedFields == null || Header.MappedFields.Count == 0)
                    {
                        //To Check for footer fields
                        if (Footer == null || Footer.MappedFields == null || Footer.MappedFields.Count == 0)
                        {
                            DTEEventSource.Log.FileMapInValidDetailMappedEntityExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, Detail.MappedEntityAttribute, tenantId.ToString());
                            throw new FileMapInValidDetailMappedEntityException(tenantId, Name, Detail.MappedEntityAttribute);
                        }
                    }
                    Type mappedEntity = GetMappedEntityType();
                    if (mappedEntity == null)
                    {
                        DTEEventSource.Log.FileMapSourceFieldInvalidEntityExceptionLog(Thread.CurrentPrincipal.Identity.Name, MappedEntity, tenantId.ToString());
                        throw new FileMapSourceFieldInvalidEntityException(tenantId, MappedEntity);
                    }
                    // GetProperty with just a name matches case-sensitively and finds only public
                    // properties.
                    PropertyInfo parentEntityProp = mappedEntity.GetProperty(Detail.MappedEntityAttribute);
                    if (parentEntityProp == null)
                    {
                        DTEEventSource.Log.FileMapInValidDetailMappedEntityExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, Detail.MappedEntityAttribute, tenantId.ToString());
                        throw new FileMapInValidDetailMappedEntityException(tenantId, Name, Detail.MappedEntityAttribute);
                    }
                    // Nullable<T> is generic as well, so it is excluded explicitly; an int?
                    // property fails here instead of being taken as a collection of int.
                    if (parentEntityProp.PropertyType.IsGenericType && Nullable.GetUnderlyingType(parentEntityProp.PropertyType) == null)
                    {
                        currentEntityType = parentEntityProp.PropertyType.GetGenericArguments()[0];
                    }
                    else
                    {
                        DTEEventSource.Log.FileMapInValidDetailMappedEntityExceptionLog(Thread.CurrentPrincipal.Identity.Name, Name, Detail.MappedEntityAttribute, tenantId.ToString());
                        throw new FileMapInValidDetailMappedEntityException(tenantId, Name, Detail.MappedEntityAttribute);
                    }
                }
                else
                {
                    currentEntityType = GetMappedEntityType();
                }
                if (currentEntityType == null)
                {
                    DTEEventSource.Log.FileMapSourceFieldInvalidEntityExceptionLog(Thread.CurrentPrincipal.Identity.Name, MappedEntity, tenantId.ToString());
                    throw new FileMapSourceFieldInvalidEntityException(tenantId, MappedEntity);
                }
                ValidateMapping(fileMapSection.MappedFields, fileMapSection.Fields, currentEntityType);
            }
            DTEEventSource.Log.ImportFileMapValidateFieldMapSourceFieldByEntityCompleted(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
            return true;
        }

        /// <summary>
        /// Checks three rules in order and reports only the first offending field of each: a length
        /// of at least 1, a padding character other than '\0', and no char.IsNumber padding on
        /// Numeric fields, so '0' padding on a Numeric field fails while ' ' passes.
        /// </summary>
        private bool ValidateFixLengthFields(FileMapSection fileMapSection)
        {
            DTEEventSource.Log.ImportFileMapValidateFixLengthFieldsInitiated(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());

            List<Field> fieldsWithoutFieldLength = fileMapSection.Fields.Where(anyfield => anyfield.FieldLength < 1).ToList();
            if (fieldsWithoutFieldLength.Count > 0)
            {
                DTEEventSource.Log.FileMapFieldLengthNotDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, fieldsWithoutFieldLength[0].FieldName, tenantId.ToString());
                throw new FileMapFieldLengthNotDefinedException(tenantId, fieldsWithoutFieldLength[0].FieldName);
            }
            List<Field> fieldWithoutPadding = fileMapSection.Fields.Where(anyfield => anyfield.PaddingCharacter == '\0').ToList();
            if (fieldWithoutPadding.Count > 0)
            {
                DTEEventSource.Log.FileMapFieldPaddingNotDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, fieldWithoutPadding[0].FieldName, tenantId.ToString());
                throw new FileMapFieldPaddingNotDefinedException(tenantId, fieldWithoutPadding[0].FieldName);
            }

            List<Field> fieldWithNumericPadding = fileMapSection.Fields.Where(anyfield => anyfield.DataType == DataType.Numeric && char.IsNumber(anyfield.PaddingCharacter)).ToList();
            if (fieldWithNumericPadding.Count > 0)
            {
                DTEEventSource.Log.FileMapInvalidPaddingDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, fieldWithNumericPadding[0].FieldName, tenantId.ToString());
                throw new FileMapInvalidPaddingDefinedException(tenantId, fieldWithNumericPadding[0].FieldName);
            }
            DTEEventSource.Log.ImportFileMapValidateFixLengthFieldsCompleted(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());

            return true;
        }

        /// <summary>
        /// A Numeric source field that feeds neither a bool nor an enum property may map only to
        /// these CLR types or their nullable forms; any other property type fails in
        /// ValidateMapping.
        /// </summary>
        private bool IsNumeric(Type dataType)
        {
            if (dataType == typeof(int) || dataType == typeof(int?) ||
                dataType == typeof(double) || dataType == typeof(double?) ||
                dataType == typeof(long) || dataType == typeof(long?) ||
                dataType == typeof(short) || dataType == typeof(short?) ||
                dataType == typeof(float) || dataType == typeof(float?) ||
                dataType == typeof(uint) || dataType == typeof(uint?) ||
                dataType == typeof(sbyte) || dataType == typeof(sbyte?) ||
                dataType == typeof(decimal) || dataType == typeof(decimal?))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deserializes the pattern as an array of Type and ItemValue parts and appends one regex
        /// piece per part between ^ and $. Text is appended verbatim, so characters such as '.'
        /// keep their regex meaning; Seperator becomes a character class. Example:
        /// [{Type:"Text",ItemValue:"INV"},{Type:"Seperator",ItemValue:"-"},{Type:"Number",ItemValue:"0000"}]
        /// gives ^INV[-]\d{4}$, which matches "inv-0042" under IgnoreCase.
        /// </summary>
        private string GetFileNameRegularExpression(string pattern)
        {
            DTEEventSource.Log.GetFileNameRegularExpressionInitiated(Thread.CurrentPrincipal.Identity.Name, pattern, tenantId.ToString());
            StringBuilder regularExpression = new StringBuilder();
            // resultObj only supplies the anonymous shape for DeserializeAnonymousType; its single
            // empty element does not end up in the result.
            var resultObj = new[] { new { Type = string.Empty, ItemValue = string.Empty } };
            var fileNamePatternObj = JsonConvert.DeserializeAnonymousType(pattern, resultObj);

            regularExpression.Append("^");

            for (int i = 0; i < fileNamePatternObj.Length; i++)
            {
                // Type names are compared case-sensitively, and a part with any other Type adds
                // nothing to the expression.
                if (fileNamePatternObj[i].Type == "Text")
                {
                    regularExpression.Append(fileNamePatternObj[i].ItemValue);
                }
                else if (fileNamePatternObj[i].Type == "Seperator")
                {
                    regularExpression.Append("[" + fileNamePatternObj[i].ItemValue + "]");
                }
                else if (fileNamePatternObj[i].Type == "Number")
                {
                    // Only the length of ItemValue counts, not its characters: "12345" and "00000"
                    // both give \d{5}.
                    regularExpression.Append("\\d{" + fileNamePatternObj[i].ItemValue.Length + "}");
                }
                else if (fileNamePatternObj[i].Type == "Date")
                {
                    var datefomat = fileNamePatternObj[i].ItemValue;
                    // A date format outside these eight cases adds nothing, so the date part is
                    // then simply absent from the expression. Each day and month alternative
                    // accepts one or two digits, and years must be four digits starting with 19 or
                    // 20.
                    switch (datefomat)
                    {
                        case "DD-MM-YYYY":
                            regularExpression.Append("([1-9]|0[1-9]|1[0-9]|2[0-9]|3[0-1])[-]([1-9]|0[1-9]|1[0-2])[-](1[9][0-9][0-9]|2[0][0-9][0-9])");
                            break;
                        case "DDMMYYYY":
                            regularExpression.Append("([1-9]|0[1-9]|1[0-9]|2[0-9]|3[0-1])([1-9]|0[1-9]|1[0-2])(1[9][0-9][0-9]|2[0][0-9][0-9])");
                            break;
                        case "MM-DD-YYYY":
                            regularExpression.Append("([1-9]|0[1-9]|1[0-2])[-]([1-9]|0[1-9]|1[0-9]|2[0-9]|3[0-1])[-](1[9][0-9][0-9]|2[0][0-9][0-9])");
                            break;
                        case "MMDDYYYY":
                            regularExpression.Append("([1-9]|0[1-9]|1[0-2])([1-9]|0[1-9]|1[0-9]|2[0-9]|3[0-1])(1[9][0-9][0-9]|2[0][0-9][0-9])");
                            break;
                        case "YYYY-MM-DD":
                            regularExpression.Append("(1[9][0-9][0-9]|2[0][0-9][0-9])[-]([1-9]|0[1-9]|1[0-2])[-]([1-9]|0[1-9]|1[0-9]|2[0-9]|3[0-1])");
                            break;
                        case "YYYYMMDD":

                            regularExpression.Append("(1[9][0-9][0-9]|2[0][0-9][0-9])([1-9]|0[1-9]|1[0-2])([1-9]|0[1-9]|1[0-9]|2[0-9]|3[0-1])");
                            break;
                        case "DD-MMM-YYYY":
                            // Month abbreviations are three-letter English names; the IgnoreCase
                            // option used in ValidateDetail lets "JAN" match as well as "Jan".
                            regularExpression.Append("(([0-9])|([0-2][0-9])|([3][0-1]))-(Jan|Feb|Mar|Apr|May|Jun|Jul|Aug|Sep|Oct|Nov|Dec)[-](1[9][0-9][0-9]|2[0][0-9][0-9])");
                            break;
                        case "DDMMMYYYY":
                            regularExpression.Append("(([0-9])|([0-2][0-9])|([3][0-1]))(Jan|Feb|Mar|Apr|May|Jun|Jul|Aug|Sep|Oct|Nov|Dec)(1[9][0-9][0-9]|2[0][0-9][0-9])");
                            break;
                    }

                }
                else if (fileNamePatternObj[i].Type == "Time")
                {
                    var timeString = fileNamePatternObj[i].ItemValue;
                    // Hours run from 0 to 23 with an optional leading zero, and minutes and
                    // seconds from 00 to 59. An unrecognised time format adds nothing, just like
                    // an unrecognised date format.
                    switch (timeString)
                    {
                        case "hh-mm":
                            regularExpression.Append("(?:0?[0-9]|1[0-9]|2[0-3])-[0-5][0-9]");
                            break;
                        case "hh-mm-ss":
                            regularExpression.Append("(?:0?[0-9]|1[0-9]|2[0-3])-[0-5][0-9]-[0-5][0-9]");
                            break;
                        case "hh":
                            regularExpression.Append("(?:0?[0-9]|1[0-9]|2[0-3])");
                            break;
                        case "hhmm":
                            regularExpression.Append("(?:0?[0-9]|1[0-9]|2[0-3])[0-5][0-9]");
                            break;
                        case "hhmmss":
                            regularExpression.Append("(?:0?[0-9]|1[0-9]|2[0-3])[0-5][0-9][0-5][0-9]");
                            break;
                    }

                }
            }
            regularExpression.Append("$");
            DTEEventSource.Log.GetFileNameRegularExpressionCompleted(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
            return regularExpression.ToString();
        }

        /// <summary>
        /// Method to ValidateMapping
        /// </summary>
        private bool ValidateMapping(IList<FieldMap> mapFields, IList<Field> fields, Type entityType)
        {
            // Walks the mapping tree against the entity type. Class and Collection maps descend
            // into the property's type, taking the first generic argument when that type is
            // enumerable, so List<Line> gives Line; nested maps are still checked against the same
            // flat list of section fields. Every map requires its attribute to exist, and every
            // scalar source field's DataType is checked against the property type.
            DTEEventSource.Log.ValidateMappingInitiated(Thread.CurrentPrincipal.Identity.Name, entityType.Name, tenantId.ToString());
            if (mapFields != null)
            {
                Type currentEntityType;
                foreach (var fieldmap in mapFields)
                {
                    if (fieldmap.AttributeType == DataType.Collection || fieldmap.AttributeType == DataType.Class)
                    {
                        if (entityType.GetProperties().Any(prop => prop.Name == fieldmap.AttributeName))
                        {
                            currentEntityType = entityType.GetProperty(fieldmap.AttributeName).PropertyType;
                            if (typeof(IEnumerable).IsAssignableFrom(currentEntityType))
                            {
                                currentEntityType = currentEntityType.GetGenericArguments()[0];
                            }
                            ValidateMapping(fieldmap.MappedFields, fields, currentEntityType);
                        }
                        else
                        {
                            DTEEventSource.Log.FileMapSourceFieldInvalidAttributeExceptionLog(Thread.CurrentPrincipal.Identity.Name, entityType.Name, fieldmap.AttributeName, tenantId.ToString());
                            throw new FileMapSourceFieldInvalidAttributeException(tenantId, entityType.Name, fieldmap.AttributeName);
                        }
                    }
                    else
                    {
                        // Counted per field map: a bool attribute may take only one source field,
                        // so a second source on the same map throws.
                        int booleanFieldCount = 0;
                        foreach (string sourceField in fieldmap.SourceFields)
                        {
                            // Source names are matched after trimming both sides.
                            var field = fields.FirstOrDefault(anyfield => anyfield.FieldName.Trim() == sourceField.Trim());
                            var prop = entityType.GetProperty(fieldmap.AttributeName);
                            if (prop == null)
                            {
                                DTEEventSource.Log.FileMapSourceFieldInvalidAttributeExceptionLog(Thread.CurrentPrincipal.Identity.Name, entityType.Name, fieldmap.AttributeName, tenantId.ToString());
                                throw new FileMapSourceFieldInvalidAttributeException(tenantId, entityType.Name, fieldmap.AttributeName);
                            }

                            // string properties accept any source type and skip every check below.
                            if (prop.PropertyType != typeof(string))
                            {
                                // Numeric sources may also feed bool and enum properties, which
                                // are checked further down for possible values; any other target
                                // must pass IsNumeric.
                                if (field.DataType == DataType.Numeric && prop.PropertyType != typeof(bool) && prop.PropertyType != typeof(bool?) && !Helper.IsEnumOrNullableEnum(prop.PropertyType))
                                {
                                    if (!IsNumeric(prop.PropertyType))
                                    {
                                        DTEEventSource.Log.FileMapSourceFieldAttributeDataTypeMisMatchExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, field.DataType.ToString(), prop.PropertyType.Name, tenantId.ToString());
                                        throw new FileMapSourceFieldAttributeDataTypeMisMatchException(tenantId, sourceField, field.DataType.ToString(), prop.PropertyType.Name);
                                    }
                                }
                                // Date sources fit only DateTime or DateTime? properties.
                                if (field.DataType == DataType.Date)
                                {
                                    if (prop.PropertyType != typeof(DateTime) && prop.PropertyType != typeof(DateTime?))
                                    {
                                        DTEEventSource.Log.FileMapSourceFieldAttributeDataTypeMisMatchExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, field.DataType.ToString(), prop.PropertyType.Name, tenantId.ToString());
                                        throw new FileMapSourceFieldAttributeDataTypeMisMatchException(tenantId, sourceField, field.DataType.ToString(), prop.PropertyType.Name);
                                    }
                                }
                                // Apart from string, Text sources fit only bool or enum
                                // properties. Example: a Text field mapped to an int property
                                // fails here, while the same field mapped to a bool goes on to the
                                // possible-value check.
                                if (field.DataType == DataType.Text && prop.PropertyType != typeof(bool) && prop.PropertyType != typeof(bool?) && !Helper.IsEnumOrNullableEnum(prop.PropertyType))
                                {
                                    DTEEventSource.Log.FileMapSourceFieldAttributeDataTypeMisMatchExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, field.DataType.ToString(), prop.PropertyType.Name, tenantId.ToString());
                                    throw new FileMapSourceFieldAttributeDataTypeMisMatchException(tenantId, sourceField, field.DataType.ToString(), prop.PropertyType.Name);
                                }

                                if (prop.PropertyType == typeof(bool) || prop.PropertyType == typeof(bool?))
                                {
                                    booleanFieldCount += 1;
                                    if (booleanFieldCount > 1)
                                    {
                                        DTEEventSource.Log.FileMapManySourceFieldDefinedForBooleanAttributeExceptionLog(Thread.CurrentPrincipal.Identity.Name, fieldmap.AttributeName, tenantId.ToString());
                                        throw new FileMapManySourceFieldsDefinedForBooleanAttributeException(tenantId, fieldmap.AttributeName);
                                    }
                                    //Possible Value Validation for Boolean typed fields
                                    if (field.DataType == DataType.Text || field.DataType == DataType.Numeric)
                                    {
                                        // A bool target needs a validator with exactly two
                                        // possible values, such as ["Y", "N"]; a field whose
                                        // validator is neither a TextValidator nor a
                                        // NumericValidator skips this check.
                                        if (field.Validator is TextValidator)
                                        {
                                            var textValidator = (TextValidator)field.Validator;
                                            if (textValidator.PossibleValues.Count != 2)
                                            {
                                                DTEEventSource.Log.FileMapIncorrectPossibleValueCountExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, tenantId.ToString());
                                                throw new FileMapIncorrectPossibleValueCountException(tenantId, field.FieldName);
                                            }
                                        }
                                        if (field.Validator is NumericValidator)
                                        {
                                            var numericValidator = (NumericValidator)field.Validator;
                                            if (numericValidator.PossibleValues.Count != 2)
                                            {
                                                DTEEventSource.Log.FileMapIncorrectPossibleValueCountExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, tenantId.ToString());
                                                throw new FileMapIncorrectPossibleValueCountException(tenantId, field.FieldName);
                                            }
                                        }
                                    }
                                }
                                else if (Helper.IsEnumOrNullableEnum(prop.PropertyType))
                                {
                                    //Possible Value Validation for Enum typed fields
                                    if (field.DataType == DataType.Text || field.DataType == DataType.Numeric)
                                    {
                                        // An enum target needs at least one possible value when
                                        // its field has a TextValidator or NumericValidator.
                                        if (field.Validator is TextValidator)
                                        {
                                            var textValidator = (TextValidator)field.Validator;
                                            if (textValidator.PossibleValues.Count == 0)
                                            {
                                                DTEEventSource.Log.FileMapIncorrectPossibleValueCountExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, tenantId.ToString());
                                                throw new FileMapIncorrectPossibleValueCountException(tenantId, field.FieldName);
                                            }
                                        }
                                        if (field.Validator is NumericValidator)
                                        {
                                            var numericValidator = (NumericValidator)field.Validator;
                                            if (numericValidator.PossibleValues.Count == 0)
                                            {
                                                DTEEventSource.Log.FileMapIncorrectPossibleValueCountExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, tenantId.ToString());
                                                throw new FileMapIncorrectPossibleValueCountException(tenantId, field.FieldName);
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }
            DTEEventSource.Log.ValidateMappingCompleted(Thread.CurrentPrincipal.Identity.Name, tenantId.ToString());
            return true;
        }

        /// <summary>
        /// Applies only to fields whose DataType is Aggregator. Fixed-length files may have none,
        /// and the error names all of them joined by commas. Each aggregator needs at least one
        /// field in the same section whose ParentfieldName equals its name, and an operational
        /// aggregator's Delimiter must differ from FieldSepeartor. Example: with FieldSepeartor ','
        /// an operational aggregator using ',' fails, while one using '|' passes.
        /// </summary>
        private bool ValidateAggregator(FileMapSection fileMapSection)
        {
            var aggregatorForAggregatorFields = fileMapSection.Fields.Where(x => x.DataType == DataType.Aggregator).ToList();

            if (aggregatorForAggregatorFields != null && aggregatorForAggregatorFields.Count > 0)
            {
                if (FileType == FileType.FIXEDLENGTH)
                {
                    DTEEventSource.Log.FileMapInvalidFieldAggregatorDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, string.Join(",", aggregatorForAggregatorFields.Select(x => x.FieldName).ToArray()), tenantId.ToString());
                    throw new FileMapInvalidFieldAggregatorDefinedException(tenantId, string.Join(",", aggregatorForAggregatorFields.Select(x => x.FieldName).ToArray()));
                }

                foreach (var field in aggregatorForAggregatorFields)
                {
                    if (field.AggregatorDetail != null && field.AggregatorDetail.AggregatorType == SplitType.Delimiter && field.AggregatorDetail.Delimiter == this.FieldSepeartor)
                    {
                        DTEEventSource.Log.FileMapFieldAggregatorDeliminatorInvalidExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, tenantId.ToString());
                        throw new FileMapFieldAggregatorDelimiterInvalidException(tenantId, field.FieldName);
                    }

                    if (!fileMapSection.Fields.Any(x => x.ParentfieldName == field.FieldName))
                    {
                        DTEEventSource.Log.FileMapFieldAggregatorChildFieldsNotDefinedExceptionLog(Thread.CurrentPrincipal.Identity.Name, field.FieldName, tenantId.ToString());
                        throw new FileMapFieldAggregatorChildFieldsNotDefinedException(tenantId, field.FieldName);
                    }
                }
            }

            return true;
        }
        #endregion
    }
}
