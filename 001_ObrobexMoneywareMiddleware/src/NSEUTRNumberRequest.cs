/*
 * Reports a bank transfer's UTR number against a payment reference, with credentials, client code,
 * transfer date and the paying bank account.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class NSEUTRNumberRequest : BaseRequest
    {
        public string appln_id { get; set; }
        public string password { get; set; }
        public string broker_code { get; set; }
        public string ria_code { get; set; }
        public string utr_no { get; set; }
        public string payment_ref_no { get; set; }
        /// <summary>
        /// transfer_date is a string, so its format is whatever the caller sets.
        /// </summary>
        public string transfer_date { get; set; }
        public string client_code { get; set; }
        public string bank_name { get; set; }
        public string account_no { get; set; }
        public string Ifsc { get; set; }
    }
}
