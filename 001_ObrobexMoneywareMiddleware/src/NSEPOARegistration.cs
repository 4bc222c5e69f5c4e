/*
 * Registers a power of attorney holder for an investor, with credentials, contact details and an
 * end date.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class NSEPOARegistration : BaseRequest
    {
        public string appln_id { get; set; }
        public string password { get; set; }
        public string broker_code { get; set; }
        public string ria_code { get; set; }
        public string iin { get; set; }
        public string poa_name { get; set; }
        public string poa_email { get; set; }
        public string poa_mobile_no { get; set; }
        public string poa_enddate { get; set; }
        /// <summary>
        /// Left unset, this char is '\0', which differs from any letter flag.
        /// </summary>
        public char IsPerpetual { get; set; }
    }
}
