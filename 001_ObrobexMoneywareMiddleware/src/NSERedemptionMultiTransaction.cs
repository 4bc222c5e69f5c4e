/*
 * Describes one redemption line as strings on BaseRequest: amc, folio, product and account, an
 * amount or unit value with its type, an all-units flag and an input reference.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class NSERedemptionMultiTransaction : BaseRequest
    {
        public string amc { get; set; }
        public string folio { get; set; }
        public string product_code { get; set; }
        public string ft_acc_no { get; set; }
        public string amt_unit_type { get; set; }
        /// <summary>
        /// amt_unit and all_units are independent, so both can be set on the same line without
        /// either being cleared.
        /// </summary>
        public string amt_unit { get; set; }
        public string all_units { get; set; }
        public string input_ref_no { get; set; }
    }
}
