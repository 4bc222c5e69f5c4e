/*
 * Carries the filters for looking up ImportFileLog entries (log identifier, file map name, file
 * name, status and a from/to date range) together with SortParameters and PagingParameters. Every
 * member starts with a non-null value, so a new instance can be read or serialised without null
 * checks until a caller assigns null. ToString writes the whole object as indented JSON.
 */
using System;
using Obrobex.Moneyware.Framework.Core.ResourceManager;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    ///  To create the get and set methods for search parameters.
    /// </summary>
    public class ImportFileLogSearchParameter
    {
        #region declarations
        /// <summary>
        /// The identifier starts at 0 rather than at any value a real log would carry.
        /// </summary>
        private long logIdentifier = 0L;
        /// <summary>
        /// The text filters start as empty strings, not null, so string calls on a new instance do
        /// not throw.
        /// </summary>
        private string fileMapName = string.Empty;
        private string fileName = string.Empty;
        /// <summary>
        /// Status is plain text here, whereas ImportFileLog.Status is a LogStatus value, so a
        /// status filter is supplied as a string.
        /// </summary>
        private string status = string.Empty;
        /// <summary>
        /// Both dates start at default(DateTime), which equals DateTime.MinValue.
        /// </summary>
        private DateTime fromDate = default(DateTime);
        private DateTime toDate = default(DateTime);
        /// <summary>
        /// Sort and paging objects are created up front, so the getters return an instance until a
        /// caller replaces it. The setters accept any value, null included.
        /// </summary>
        private SortParameters sortParameters = new SortParameters();
        private PagingParameters pagingParameters = new PagingParameters();
        #endregion
        #region properties

        /// <summary>
        /// Gets or sets the log identifier.
        ///<value>
        ///    <c>logIdentifier</c>return/set logIdentifier.
        ///  </value>
        /// </summary>
        public long LogIdentifier
        {
            get
            {
                return logIdentifier;
            }

            set
            {
                logIdentifier = value;
            }
        }

        /// <summary>
        /// Gets or sets the file map name.
        ///<value>
        ///    <c>fileMapName</c> return/set fileMapName.
        ///  </value>
        /// </summary>
        public string FileMapName
        {
            get
            {
                return fileMapName;
            }

            set
            {
                fileMapName = value;
            }
        }

        /// <summary>
        /// Gets or sets the filename identifier.
        ///<value>
        ///    <c>fileName</c> return/set fileName.
        ///  </value>
        /// </summary>
        public string FileName
        {
            get
            {
                return fileName;
            }

            set
            {
                fileName = value;
            }
        }

        /// <summary>
        /// Gets or sets the status.
        ///<value>
        ///    <c>status</c> return/set status.
        ///  </value>
        /// </summary>
        public string Status
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
            }
        }

        /// <summary>
        /// Gets or sets the FromDate identifier.
        ///<value>
        ///    <c>fromDate</c> return/set fromDate.
        ///  </value>
        /// </summary>
        public DateTime FromDate
        {
            get
            {
                return fromDate;
            }

            set
            {
                // FromDate and ToDate are stored as given; nothing here compares them with each
                // other.
                fromDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the ToDate identifier.
        ///<value>
        ///    <c>toDate</c> return/set toDate.
        ///  </value>
        /// </summary>
        public DateTime ToDate
        {
            get
            {
                return toDate;
            }

            set
            {
                toDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the SortParameters identifier.
        ///<value>
        ///    <c>sortParameters</c> return/set sortParameters.
        ///  </value>
        /// </summary>
        public SortParameters SortParameters
        {
            get
            {
                return sortParameters;
            }
            set
            {
                sortParameters = value;
            }
        }

        /// <summary>
        /// Gets or sets the PagingParameters identifier.
        ///<value>
        ///    <c>pagingParameters</c> return/set pagingParameters.
        ///  </value>
        /// </summary>
        public PagingParameters PagingParameters
        {
            get
            {
                return pagingParameters;
            }
            set
            {
                // The paging object is replaced as a whole, not copied field by field.
                pagingParameters = value;
            }
        }

        #endregion

        #region Method
        /// <summary>
        /// Converts the ImportLogSearch to human readable form, 
        /// which is a serialized version of the field's attributes.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // default is indented
            return Newtonsoft.Json.JsonConvert.SerializeObject(this,Newtonsoft.Json.Formatting.Indented);
        }
        #endregion
    }
}
