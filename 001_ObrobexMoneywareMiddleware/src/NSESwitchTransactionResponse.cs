/*
 * Holds the reply to a switch on BaseResponse: message, confirmation link, identifiers, fund,
 * folio, source and target products with names, amount and its type, status and input reference,
 * plus NSEChildTransResponse entries for further lines.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class NSESwitchTransactionResponse : BaseResponse
    {
        public string return_msg { get; set; }
        public string  IIN_Confirmation_Link { get; set; }
        public string unique_no { get; set; }
        public string trxn_no { get; set; }
        public string fund { get; set; }
        public string folio { get; set; }
        public string Source_product { get; set; }
        public string Target_product { get; set; }
        public string Source_product_Name { get; set; }
        public string Target_product_Name { get; set; }
        public string amt { get; set; }
        public string amt_unit_type { get; set; }
        public string status_desc { get; set; }
        public string status_code { get; set; }
        public string input_ref_no { get; set; }

        /// <summary>
        /// Null until assigned; readers of a single-line reply must check it.
        /// </summary>
        public List<NSEChildTransResponse> NSEChildTransResponse { get; set; }

    }
}
