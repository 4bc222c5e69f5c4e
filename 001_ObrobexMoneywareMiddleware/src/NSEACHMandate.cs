/*
 * Carries one bank-mandate registration: login fields, broker and ria codes, the iin, account and
 * bank details, the mandate from and to dates and amount, three holder names, and process and
 * return flags. Every property is a string, so ach_amount and the dates pass as unchecked text.
 * Names mix lowercase and capitalised forms, so name-based mapping must match them exactly.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;

namespace Obrobex.Moneyware.Middleware
{
    public class NSEACHMandate: BaseRequest
    {

        public string appln_id { get; set; }

        public string password { get; set; }

        public string broker_code { get; set; }

        public string ria_code { get; set; }

        public string iin { get; set; }

        public string acc_no { get; set; }

        public string acc_type { get; set; }

        public string ifsc_code { get; set; }

        public string bank_name { get; set; }

        public string branch_name { get; set; }

        public string micr_no { get; set; }

        public string uc { get; set; }

        public string ach_fromdate { get; set; }

        public string ach_todate { get; set; }

        public string ach_amount { get; set; }

        public string Bank_holder_name { get; set; }

        public string Bank_holder_name1 { get; set; }

        public string Bank_holder_name2 { get; set; }

        public string Process_mode { get; set; }

        public string Return_flag { get; set; }

    }
}
