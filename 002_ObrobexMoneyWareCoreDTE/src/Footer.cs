using System.Collections.Generic;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// Footer section of a file map. It recognises footer rows by a text prefix and validates its
    /// own fields after the base FileMapSection checks. Fields and MappedFields override the base
    /// members with storage kept in this class, and ToString serialises the footer as indented
    /// JSON.
    /// </summary>
    public class Footer : FileMapSection
    {
        /// <summary>
        /// Holds the same value passed to the base constructor; within this class it is used for
        /// the log calls.
        /// </summary>
        private long tenantId;
        private IList<FieldMap> mappedFields;
        private IList<Field> fields;
        /// <summary>
        /// Compared with the start of each row by IsFooterRow. While it is blank, no row is ever
        /// treated as a footer.
        /// </summary>
        private string footerRowPrefix;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the Footer class
        /// with the specified tenant id.
        /// </summary>
        /// <param name="tenantId">The tenant id.</param>
        public Footer(long tenantId)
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
        /// <returns>The <see cref="FieldMap"/> .</returns>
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
        /// Gets or sets the list of footer fields.
        /// </summary>
        /// <value>
        /// The fields.
        /// </value>
        /// <returns>The list of footer fields.</returns>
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
        /// Gets or sets the footer row prefix.
        /// </summary>
        /// <value>
        /// The footer row prefix.
        /// </value>
        /// <returns>The footr row prefix.</returns>
        public string FooterRowPrefix
        {
            get
            {
                return footerRowPrefix;
            }
            set
            {
                footerRowPrefix = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Determines whether the specified row is a footer row or not.
        /// </summary>
        /// <param name="rowText">The row text.</param>
        /// <returns>
        ///   <c>true</c> if row is a footer row; otherwise, <c>false</c>.
        /// </returns>
        public bool IsFooterRow(string rowText)
        {
            //Adding Log for IsFooterRow Initiated
            DTEEventSource.Log.IsFooterRowInitiated(System.Threading.Thread.CurrentPrincipal.Identity.Name,
                rowText, this.tenantId.ToString());

            // A blank prefix or a blank row gives false. StartsWith here is case-sensitive and
            // uses the current culture, so prefix "TRL" matches "TRL|0042" but not "trl|0042" or "
            // TRL|0042".
            var isFooterRow = false;

            if (!string.IsNullOrWhiteSpace(this.FooterRowPrefix )&& !string.IsNullOrWhiteSpace(rowText))
            {
                isFooterRow = rowText.StartsWith(this.FooterRowPrefix);
            }

            //Adding Log for IsFooterRow Completed
            DTEEventSource.Log.IsFooterRowCompleted(System.Threading.Thread.CurrentPrincipal.Identity.Name,
                rowText, isFooterRow, this.tenantId.ToString());

            return isFooterRow;
        }

        /// <summary>
        /// Validates the footer fields and its corresponding maps.
        /// </summary>
        /// <returns>True if validation is successful, else false
        /// flag if the validation fails and we should
        /// continue without throwing exceptions.</returns>
        public override bool Validate()
        {
            //Adding Log for Validate Footer Initiated
            DTEEventSource.Log.ValidateFooterInitiated(System.Threading.Thread.CurrentPrincipal.Identity.Name,
                this.tenantId.ToString());

            // Base checks run first, and an exception from them ends validation before any footer
            // field is examined.
            base.Validate();

            //Validate footer fields.
            if (this.Fields != null && this.Fields.Count > 0)
            {
                // Field.Validate either returns true or throws, so the first invalid field ends
                // the loop. Its exception reaches the caller unchanged because this method has no
                // catch block; a null or empty list is simply skipped.
                foreach (Field field in this.Fields)
                {
                    field.Validate();
                }
            }

            //Adding Log for Validate Footer Completed
            DTEEventSource.Log.ValidateFooterCompleted(System.Threading.Thread.CurrentPrincipal.Identity.Name,
                this.tenantId.ToString());

            // Reached only when nothing threw, so failures surface only as exceptions.
            return true;
        }

        /// <summary>
        /// Converts the footer settings to human readable form, 
        /// which is a serialized version of the footer's attributes.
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
