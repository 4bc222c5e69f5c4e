/*
 * Returns User records in Users, which is null unless the response fills it.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class UserAccessInfoResponse:BaseResponse
    {
        public List<User> Users { get; set; }
    }
}
