/*
 * Holds a page index and a record count for paged results; both start at 0 and are stored as
 * given, with no range or sign checks.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
    public class PagingParameters
    {
        private int pageIndex = 0;
        private int recordCount = 0;

        public PagingParameters()
        {
        }

        /// <summary>
        /// Get/set page index
        /// </summary>
        public int PageIndex
        {
            get
            {
                return pageIndex;
            }
            set
            {
                pageIndex = value;
            }
        }

        /// <summary>
        /// Get/set record count
        /// </summary>
        public int RecordCount
        {
            get
            {
                return recordCount;
            }
            set
            {
                recordCount = value;
            }
        }
    }
}
