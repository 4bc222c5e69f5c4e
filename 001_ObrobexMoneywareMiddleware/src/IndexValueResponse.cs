/*
 * Reply to an index value request, carrying the list of IndexValue records returned.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class IndexValueResponse : ReferenceDataResponse
    {
        #region Public Properties
        public IList<IndexValue> indexValueResponse { get; set; }
        #endregion
    }
}
