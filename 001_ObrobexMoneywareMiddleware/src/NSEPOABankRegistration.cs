/*
 * Registers an investor's bank account under a power of attorney, with login credentials, broker
 * and ria codes, account, branch and contact details, and proof of account.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class NSEPOABankRegistration : BaseRequest
    {
        public string broker_code { get; set; }
        public string ria_code { get; set; }
        public string appln_id { get; set; }
        public string password { get; set; }
        /// <summary>
        /// process_flag is a free string; the values it accepts are not fixed in this type.
        /// </summary>
        public string process_flag { get; set; }
        public string iin { get; set; }
        public string bank_name { get; set; }
        public string acc_no { get; set; }
        public string acc_type { get; set; }
        public string ifsc_code { get; set; }
        public string micr_no { get; set; }
        public string poa_bank_email { get; set; }
        public string poa_bank_mobile { get; set; }
        public string branch_name { get; set; }
        public string proof_of_account { get; set; }
    }
}
