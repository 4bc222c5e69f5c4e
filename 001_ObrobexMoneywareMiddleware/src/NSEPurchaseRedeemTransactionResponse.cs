/*
 * Holds the reply to a purchase or redemption on BaseResponse: return message, identifiers, fund,
 * folio, scheme and amount, status code and description, source and target products, a
 * confirmation link, payment link and reference, and one NSEChildTransResponse entry per further
 * order.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class NSEPurchaseRedeemTransactionResponse : BaseResponse
    {
        public string return_msg { get; set; }
        public string unique_no { get; set; }
        public string trxn_no { get; set; }
        public string fund { get; set; }
        public string folio { get; set; }
        public string scheme { get; set; }
        public string scheme_Name { get; set; }
        public string amt { get; set; }
        public string input_ref_no { get; set; }
        public string status_desc { get; set; }
        public string status_code { get; set; }
        public string amt_unit_type { get; set; }
        public string Source_product { get; set; }
        public string Target_product { get; set; }
        public string Source_product_Name { get; set; }
        public string Target_product_Name { get; set; }
        public string IIN_Confirmation_Link { get; set; }

        public string Paymentlink { get; set; }
        public string PaymentRef_no { get; set; }

        /// <summary>
        /// Null until assigned, so code reading a single-order reply must check it before
        /// iterating.
        /// </summary>
        public List<NSEChildTransResponse> NSEChildTransResponse { get; set; }

    }
}
