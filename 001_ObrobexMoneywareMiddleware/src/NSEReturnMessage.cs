/*
 * Holds one returned message line as strings: message, identifiers, fund, folio, scheme, amount,
 * input reference, status, unit type and source and target products, plus a response status and
 * error remark.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class NSEReturnMessage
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

        /// <summary>
        /// These two properties exist on this type but not on NSEPurchaseRedeemTransactionResponse,
        /// so code reading errors from either shape must handle them apart.
        /// </summary>
        public string response_status { get; set; }
        public string error_remark { get; set; }
    }
}
