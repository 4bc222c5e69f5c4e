/*
 * Update request carrying a list of Client records, so one call can cover several clients, unlike
 * the single-client create request.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class UpdateClientInfoRequest : BaseRequest
    {
        #region order block 3 related property

        /// <summary>
        /// Client Details
        /// </summary>
        public List<Client> Clients { get; set; }

        #endregion order block 3 related property
    }
}
