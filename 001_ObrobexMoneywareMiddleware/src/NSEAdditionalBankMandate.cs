/*
 * Carries one additional-bank registration: login fields, broker and ria codes, the iin, a
 * process_flag, account number and type, IFSC, bank and branch names, three branch address lines
 * with city, country and pincode, and a proof_of_account value. All are strings set by the caller
 * with no validation here, and like the mandate request the class extends BaseRequest.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;

namespace Obrobex.Moneyware.Middleware
{
    public class NSEAdditionalBankMandate: BaseRequest
    {

        public string broker_code { get; set; }

        public string ria_code { get; set; }

        public string appln_id { get; set; }

        public string password { get; set; }

        public string iin { get; set; }

        public string process_flag { get; set; }

        public string acc_no { get; set; }

        public string acc_type { get; set; }

        public string ifsc_code { get; set; }

        public string bank_name { get; set; }

        public string branch_name { get; set; }

        public string branch_address1 { get; set; }

        public string branch_address2 { get; set; }

        public string branch_address3 { get; set; }

        public string branch_city { get; set; }

        public string branch_country { get; set; }

        public string branch_pincode { get; set; }

        public string proof_of_account { get; set; }

    }
}
