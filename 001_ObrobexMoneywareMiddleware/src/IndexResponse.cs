/*
 * Reply to an index request, carrying the list of Index definitions returned.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class IndexResponse : ReferenceDataResponse
    {
        #region Public Properties
        public IList<Index> indexResponse { get; set; }
        #endregion
    }
}
