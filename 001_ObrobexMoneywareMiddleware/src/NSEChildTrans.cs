/*
 * Describes one child transaction of an exchange order in a flat, string-only shape that holds
 * purchase, SIP, switch, redemption and transfer-style fields together. Alongside the input fields
 * it also has outcome fields such as trxn_order_id, trxn_status, reg_id, reg_status and
 * reg_remark. Unlike the other request types it extends no base class, so it cannot be passed
 * where a BaseRequest is expected.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;

namespace Obrobex.Moneyware.Middleware
{
    public class NSEChildTrans 
    {

        public string amc { get; set; }


        public string folio { get; set; }


        public string product_code { get; set; }


        public string ft_acc_no { get; set; }


        public string reinvest { get; set; }


        public string amount { get; set; }


        /// <summary>
        /// sip_from_date, sip_end_date and sip_freq are separate from the later from_date, to_date,
        /// periodicity and frequency_type, and nothing copies one set into the other.
        /// </summary>
        public string sip_from_date { get; set; }


        public string sip_end_date { get; set; }


        public string sip_freq { get; set; }


        public string sip_amount { get; set; }


        public string sip_period_day { get; set; }


        public string input_ref_no { get; set; }


        public string perpetual_flag { get; set; }


        public string source_ft_acc_no { get; set; }


        public string target_product { get; set; }


        public string target_ft_acc_no { get; set; }


        /// <summary>
        /// amt_unit_type, amt_unit and all_unit are three independent strings, and nothing in the
        /// class keeps them consistent with each other.
        /// </summary>
        public string amt_unit_type { get; set; }


        public string amt_unit { get; set; }


        public string all_unit { get; set; }


        public string from_date { get; set; }


        public string to_date { get; set; }


        public string periodicity { get; set; }


        public string period_day { get; set; }


        public string order_ref_number { get; set; }


        public string client_code { get; set; }


        public string trxn_type { get; set; }


        public string buy_sell_type { get; set; }


        public string demat_physical { get; set; }


        public string kyc_flag { get; set; }


        public string min_redemption_flag { get; set; }


        public string dpc_flag { get; set; }


        public string redemption_units { get; set; }


        public string bank_ref_no { get; set; }


        public string account_no { get; set; }


        public string mobile_no { get; set; }


        public string email { get; set; }


        public string mandate_id { get; set; }


        /// <summary>
        /// filler1 to filler5 and the later filler_1 to filler_5 are ten distinct properties, so
        /// the underscore matters when mapping by name.
        /// </summary>
        public string filler1 { get; set; }


        public string sub_broker_code { get; set; }


        public string euin { get; set; }


        public string euin_opted { get; set; }


        public string broker_code { get; set; }


        public string remarks { get; set; }


        public string trxn_order_id { get; set; }


        public string trxn_status { get; set; }


        public string trxn_remark { get; set; }


        public string trans_mode { get; set; }


        public string dp_txn_mode { get; set; }


        public string frequency_allowed { get; set; }


        public string status { get; set; }


        public string sip_remarks { get; set; }


        public string installment_no { get; set; }


        public string sip_mandate_id { get; set; }


        public string first_order_today { get; set; }


        public string primary_holder_mobile { get; set; }


        public string primary_holder_email { get; set; }


        public string filler2 { get; set; }


        public string filler3 { get; set; }


        public string filler4 { get; set; }


        public string filler5 { get; set; }


        public string reg_id { get; set; }


        public string reg_status { get; set; }


        public string reg_remark { get; set; }


        public string iin { get; set; }


        /// <summary>
        /// internal_ref_no and internal_ref_number are separate properties, as are mobile_no,
        /// mobile and primary_holder_mobile; filling one leaves the others null.
        /// </summary>
        public string internal_ref_no { get; set; }


        public string dp_id { get; set; }


        public string sub_brok_arn { get; set; }


        public string trans_count { get; set; }


        public string trxn_acceptance { get; set; }

        public string frequency_type { get; set; }


        public string transaction_mode { get; set; }


        public string internal_ref_number { get; set; }


        public string no_of_transfers { get; set; }


        public string installment_units { get; set; }


        public string mobile { get; set; }


        public string no_of_withdrawals { get; set; }


        /// <summary>
        /// installmenamount is spelled as it stands, so any name-based mapping has to use exactly
        /// this spelling.
        /// </summary>
        public string installmenamount { get; set; }


        /// <summary>
        /// from_scheme_code and to_scheme_code are independent of product_code and target_product
        /// above; none is derived from another.
        /// </summary>
        public string from_scheme_code { get; set; }


        public string to_scheme_code { get; set; }


        public string filler_1 { get; set; }


        public string filler_2 { get; set; }


        public string filler_3 { get; set; }


        public string filler_4 { get; set; }


        public string filler_5 { get; set; }

    }


}
