/*
 * Carries the filter, sort and paging criteria for a search over import file maps, and renders
 * itself as indented JSON for logging. Each property reads and writes its own backing field with
 * no checks, so callers may set any combination. Unset values keep the field defaults: zero, empty
 * strings, default dates, a null IsActive and fresh sort and paging objects.
 */
using Newtonsoft.Json;

namespace Obrobex.MoneyWare.Core.DTE
{
    public class ImportFileMapSearchParameter
    {
        /// <summary>
        /// Used to set/get the ImportFileName Id 
        /// </summary>
        public long ImportFileMapId
        {
            get { return importFileMapId; }
            set { importFileMapId = value; }
        }
        /// <summary>
        /// Used to set/get the ImportFileName Name 
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Used to set/get the type of import file 
        /// </summary>
        public string FileType
        {
            get { return fileType; }
            set { fileType = value; }
        }
        /// <summary>
        /// Used to set/get the ImportFileName FromEffective date
        /// </summary>
        public System.DateTime FromEffectiveDate
        {
            // The backing field starts as new DateTime(), which is DateTime.MinValue, the same
            // default as ToEffectiveDate. A reader of this filter cannot tell an unset date from
            // one set to that value.
            get { return fromEffectiveDate; }
            set { fromEffectiveDate = value; }
        }
        /// <summary>
        /// Used to set/get the ImportFileName To Effective date
        /// </summary>
        public System.DateTime ToEffectiveDate
        {
            get { return toEffectiveDate; }
            set { toEffectiveDate = value; }
        }
        /// <summary>
        /// Used to set/get the ImportFileName StatusType 
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// Used to set/get the ImportFileName Status 
        /// </summary>
        public bool? IsActive
        {
            // The backing field starts as new bool?(), which is null, so this filter has three
            // states: unset, true and false. The JSON output shows null until it is set.
            get { return isActive; }
            set { isActive = value; }
        }
        /// <summary>
        /// Used to set sort parameter
        /// </summary>
        public SortParameters SortParameters
        {
            // SortParameters and PagingParameters both start as new instances, so reading them
            // does not return null unless a caller assigns null.
            get { return sortParameters; }
            set { sortParameters = value; }
        }
        /// <summary>
        /// Used to set/get the PagingParamete value
        /// </summary>
        public PagingParameters PagingParameters
        {
            get { return pagingParameters; }
            set { pagingParameters = value; }
        }

        /// <summary>
        /// The mapped entity filter starts as an empty string, like Name, FileType and Status.
        /// </summary>
        public string MappedEntity
        {
            get { return mappedEntity; }
            set { mappedEntity = value; }
        }

        #region Class Members

        /// <summary>
        /// ImportFileMap id
        /// </summary>
        private long importFileMapId = 0;
        /// <summary>
        /// ImportFileMap name
        /// </summary>
        private string name = string.Empty;
        /// <summary>
        /// ImportFileMap ImportFileMapType
        /// </summary>
        private string fileType = string.Empty;
        /// <summary>
        /// ImportFileMap FromEffectiveDate
        /// </summary>
        private System.DateTime fromEffectiveDate = new System.DateTime();
        /// <summary>
        /// ImportFileMap ToEffectiveDate
        /// </summary>
        private System.DateTime toEffectiveDate = new System.DateTime();
        /// <summary>
        /// ImportFileMap Status
        /// </summary>
        private string status = string.Empty;
        /// <summary>
        /// ImportFileMap IsActive
        /// </summary>
        private bool? isActive = new bool?();
        /// <summary>
        /// SortParameters sortParameters
        /// </summary>
        private SortParameters sortParameters = new SortParameters();
        /// <summary>
        /// PagingParameters pagingParameters
        /// </summary>
        private PagingParameters pagingParameters = new PagingParameters();
        /// <summary>
        /// ImportFileMap mapped entity name
        /// </summary>
        private string mappedEntity = string.Empty;
        #endregion

        #region Public Functions

        /// <summary>
        /// To override ToString method for logging
        /// </summary>
        /// <returns>ImportFileMap</returns>
        public override string ToString()
        {
            // Serializes every public property with Json.NET in indented form, including the
            // nested sort and paging objects, so the result spans several lines.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
        #endregion
    }
}
