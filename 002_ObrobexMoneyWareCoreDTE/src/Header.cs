using System;
using System.Collections.Generic;


namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Header section of a file map. It recognises the header row by a text prefix, holds that
    /// row's position, and validates the prefix/position pair and each header field on top of the
    /// base FileMapSection checks. Fields and MappedFields override the base members with storage
    /// kept here. Validate either returns true or throws; only the row-position exception is logged
    /// and rethrown in this class, while other exceptions pass straight through. ToString
    /// serialises the header as indented JSON.
    /// </summary>
    public class Header : FileMapSection
    {
        /// <summary>
        /// Holds the same value passed to the base constructor; here it goes into log calls and the
        /// row-position exception.
        /// </summary>
        private long tenantId;
        private IList<FieldMap> mappedFields;
        private IList<Field> fields;
        /// <summary>
        /// Nullable. Validate requires a value exactly when HeaderRowPrefix is non-blank and
        /// rejects 0.
        /// </summary>
        private int? headerRowPosition;
        private string headerRowPrefix;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the header class
        /// with the specified tenant id.
        /// </summary>
        /// <param name="tenantId">The tenant id.</param>
        public Header(long tenantId)
            : base(tenantId)
        {
            this.tenantId = tenantId;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the maps for document fields.
        /// </summary>
        /// <value>
        /// The mapped fields.
        /// </value>
        /// <returns>The <see cref="FieldMap"/>.</returns>
        public override IList<FieldMap> MappedFields
        {
            get
            {
                return this.mappedFields;
            }
            set
            {
                this.mappedFields = value;
            }
        }

        /// <summary>
        /// Gets or sets the list of header fields.
        /// </summary>
        /// <value>
        /// The fields.
        /// </value>
        /// <returns>The <see cref="Field"/>.
        /// </returns>
        public override IList<Field> Fields
        {
            get
            {
                return this.fields;
            }
            set
            {
                this.fields = value;
            }
        }

        /// <summary>
        /// Gets or sets the header row position, which indicates the row header row
        /// position in the overall batch file.
        /// </summary>
        /// <value>
        /// The header row position.
        /// </value>
        /// <returns>The header row position.</returns>
        public int? HeaderRowPosition
        {
            get
            {
                return headerRowPosition;
            }
            set
            {
                headerRowPosition = value;
            }
        }

        /// <summary>
        /// Gets or sets the header row prefix.
        /// </summary>
        /// <value>
        /// The header row prefix.
        /// </value>
        /// <returns>The header row prefix.</returns>
        public string HeaderRowPrefix
        {
            get
            {
                return headerRowPrefix; 
            }
            set
            {
                headerRowPrefix = value;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Determines whether the specified row is a header row or not.
        /// </summary>
        /// <param name="rowText">The row text.</param>
        /// <returns>
        ///   <c>true</c> if row is a header row; otherwise, <c>false</c>.
        /// </returns>
        public bool IsHeaderRow(string rowText)
        {
            //Adding Log for Is Header Row Initiated
            DTEEventSource.Log.IsHeaderRowInitiated(System.Threading.Thread.CurrentPrincipal.Identity.Name,
                rowText, this.tenantId.ToString());

            // A blank prefix or a blank row gives false. StartsWith is case-sensitive and uses the
            // current culture, so prefix "HDR" matches "HDR,20" but not "hdr,20".
            var isHeaderRow = false;

            // Check if the first element for the row matches with HeaderPrefix
            // Header row position is ignored in this check if the rows only 
            // contains header items. There is no better to determine header rows
            // if there are no extra headers between header section and header row.
            if (!string.IsNullOrWhiteSpace(this.HeaderRowPrefix) && !string.IsNullOrWhiteSpace(rowText))
            {
                isHeaderRow = rowText.StartsWith(this.HeaderRowPrefix);
            }

            //Adding Log for IsHeaderRow Completed
            DTEEventSource.Log.IsHeaderRowCompleted(System.Threading.Thread.CurrentPrincipal.Identity.Name,
                rowText, isHeaderRow, this.tenantId.ToString());

            return isHeaderRow;
        }

        /// <summary>
        /// Validates the set of header fields and its corresponding maps.
        /// </summary>
        /// <returns>True if validation is successful, else false
        /// flag if the validation fails and we should
        /// continue without throwing exceptions.</returns>
        public override bool Validate()
        {
            try
            {
                //Adding Log for Validate Header Initiated
                DTEEventSource.Log.ValidateHeaderInitiated
                    (System.Threading.Thread.CurrentPrincipal.Identity.Name,
                    this.tenantId.ToString());

                // Base checks run inside the try, but only
                // FileMapIncorrectHeaderRowPositionDefinedException is caught below. Other
                // failures from the base checks or the fields propagate without this method's log
                // entry.
                base.Validate();

                // Prefix and position must be set together. Prefix "HDR" with no position fails
                // here, and no prefix with position 3 fails on the next check. Prefix "HDR" with
                // position 0 fails on the zero check, while prefix "HDR" with position 2 passes.
                if (!string.IsNullOrWhiteSpace(this.HeaderRowPrefix)
                    && this.HeaderRowPosition == null)
                {
                    throw new FileMapIncorrectHeaderRowPositionDefinedException(
                        this.tenantId, this.HeaderRowPrefix, this.HeaderRowPosition);
                }

                if (string.IsNullOrWhiteSpace(this.HeaderRowPrefix)
                    && this.HeaderRowPosition != null)
                {
                    throw new FileMapIncorrectHeaderRowPositionDefinedException(
                        this.tenantId, this.HeaderRowPrefix, this.HeaderRowPosition);
                }

                // A position of 0 is rejected even when a prefix is present.
                if (this.HeaderRowPosition != null && this.HeaderRowPosition == 0) 
                {
                    throw new FileMapIncorrectHeaderRowPositionDefinedException(
                        this.tenantId, this.HeaderRowPrefix, this.HeaderRowPosition);
                }

                //Validate header fields.
                if (this.Fields != null && this.Fields.Count > 0)
                {
                    // Fields are validated in list order, and the first one that throws ends the
                    // loop. A null or empty list is skipped.
                    foreach (Field field in this.Fields)
                    {
                        field.Validate();
                    }
                }
            }
            
            #region Catch

            catch (FileMapIncorrectHeaderRowPositionDefinedException
                FileMapIncorrectHeaderRowPositionDefinedException)
            {
                //Adding Log for FileMapIncorrectHeaderRowPositionDefinedExceptionLog
                DTEEventSource.Log.FileMapIncorrectHeaderRowPositionDefinedExceptionLog(
                    System.Threading.Thread.CurrentPrincipal.Identity.Name,
                    this.HeaderRowPrefix, Convert.ToInt16(this.HeaderRowPosition), this.tenantId.ToString());
                // The log call above passes the position through Convert.ToInt16, which turns null
                // into 0, so the log shows 0 both for a missing position and for an explicit 0.
                // throw; then rethrows the original exception.
                throw;
            }

            #endregion
            //Adding Log for Validate Header Completed
            DTEEventSource.Log.ValidateHeaderCompleted(
                System.Threading.Thread.CurrentPrincipal.Identity.Name,
                this.tenantId.ToString());

            // Reached only when every header check and every field check passed.
            return true;
        }

        /// <summary>
        /// Converts the header settings to human readable form, 
        /// which is a serialized version of the header's attributes.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // default is indented
            return Newtonsoft.Json.JsonConvert.SerializeObject(this,
                                    Newtonsoft.Json.Formatting.Indented);
        }
        #endregion
    }
}
