/*
 * Holds a sort column and direction; the column starts empty and the direction Ascending.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
    public class SortParameters
    {
        private string sortColumn = string.Empty;
        /// <summary>
        /// SortOrder numbers start at 1, so without this initializer the field would hold 0, which
        /// names no member.
        /// </summary>
        private SortOrder sortOrder = SortOrder.Ascending;



        /// <summary>
        /// Get/set 'SortColumn'
        /// </summary>
        public string SortColumn
        {
            get
            {
                return sortColumn;
            }
            set
            {
                sortColumn = value;
            }
        }

        /// <summary>
        /// Get/set 'sortOrder'
        /// </summary>
        public SortOrder SortOrder
        {
            get
            {
                return sortOrder;
            }
            set
            {
                sortOrder = value;
            }
        }


    }
}
