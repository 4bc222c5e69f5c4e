/*
 * Carries the credential fields, broker and ria codes, and one iin for a mapping request, as five
 * strings on BaseRequest.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class NSEIINMapping : BaseRequest
    {
        public string appln_id { get; set; }
        public string password { get; set; }
        public string broker_code { get; set; }
        public string ria_code { get; set; }
        public string iin { get; set; }
    }
}
