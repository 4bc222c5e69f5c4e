/*
 * Sends a list of User records. Users stays null until it is assigned.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class UserAccessInfoRequest : BaseRequest
    {
        public List<User> Users { get; set; }          
    }
}
