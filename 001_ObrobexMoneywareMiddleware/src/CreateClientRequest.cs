/*
 * Request carrying one Client record beside the BaseRequest fields; the update request takes a
 * list instead.
 */
using System.Xml.Serialization;

namespace Obrobex.Moneyware.Middleware
{
    public class CreateClientRequest : BaseRequest
    {
        #region order block 3 related property

        /// <summary>
        /// Client Details
        /// </summary>
        public Client Client { get; set; }

        #endregion order block 3 related property
    }
}
