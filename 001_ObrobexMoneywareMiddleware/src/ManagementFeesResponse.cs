/*
 * A response envelope that carries the matched ManagementFees rows in a lower-case managementFees
 * list, on top of the common BaseResponse fields.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class ManagementFeesResponse : BaseResponse
    {
        public List<ManagementFees> managementFees { get; set; }
    }
}
