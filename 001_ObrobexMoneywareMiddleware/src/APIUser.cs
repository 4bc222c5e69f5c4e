/*
 * An API user account with channel, numeric and text identifiers, password, active flag and
 * optional creation and update times. ToString writes every property, Password included, as
 * indented JSON.
 */
using System;
using Newtonsoft.Json;

namespace Obrobex.Moneyware.Middleware
{
    public class APIUser
    {
        public string ChannelId { get; set; }
        public long UserIdentifier { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
        public bool IsActive { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public DateTime? CreatedOn { get; set; }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
    }
}
