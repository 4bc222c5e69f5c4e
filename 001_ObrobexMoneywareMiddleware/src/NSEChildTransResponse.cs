/*
 * Holds one child transaction result as string properties, with no base class. Many field names
 * match NSEChildTrans, so values can be paired by name, but several differ. Here fund, scheme and
 * folio_no sit beside amc_code, sch_code and folio, and first_order_todayn stands where
 * NSEChildTrans has first_order_today. Status is spread across status_code, status_desc,
 * trxn_status, reg_status and status, and no field combines them.
 */
using Newtonsoft.Json.Linq;

namespace Obrobex.Moneyware.Middleware
{
   public class NSEChildTransResponse
    {

        /// <summary>
        /// unique_no and trxn_no are separate from input_ref_no and order_ref_number, which share
        /// their names with fields on NSEChildTrans.
        /// </summary>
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
        public string application_no { get; set; }

        public string trxn_type { get; set; }

        public string PaymentRef_no { get; set; }

        public string order_ref_number { get; set; }

        public string client_code { get; set; }

        public string iin { get; set; }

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
        /// Only filler1, filler2 and filler3 exist here, plus filler_1 to filler_5 later on.
        /// NSEChildTrans also has filler4 and filler5, so a copy from it by name drops those two
        /// values.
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

        public string amc_code { get; set; }

        public string sch_code { get; set; }

        public string internal_ref_no { get; set; }

        public string trans_mode { get; set; }

        public string dp_txn_mode { get; set; }

        public string start_date { get; set; }

        public string frequency_type { get; set; }

        public string frequency_allowed { get; set; }

        public string installment_amount { get; set; }

        public string status { get; set; }

        public string member_code { get; set; }

        public string folio_no { get; set; }

        public string sip_remarks { get; set; }

        public string installment_no { get; set; }

        public string sip_mandate_id { get; set; }

        public string euin_number { get; set; }

        public string euin_declaration { get; set; }

        /// <summary>
        /// first_order_todayn does not match first_order_today on NSEChildTrans, so a name-based
        /// copy leaves this null.
        /// </summary>
        public string first_order_todayn { get; set; }

        /// <summary>
        /// sub_broker_arn, sub_broker_arn_code and sub_broker_code are three separate properties
        /// here, each set on its own.
        /// </summary>
        public string sub_broker_arn { get; set; }

        public string end_date { get; set; }

        public string primary_holder_mobile { get; set; }

        public string primary_holder_email { get; set; }

        public string filler_1 { get; set; }

        public string filler_2 { get; set; }

        public string filler_3 { get; set; }

        public string filler_4 { get; set; }
        public string filler_5 { get; set; }



        public string transaction_mode { get; set; }

        public string internal_ref_number { get; set; }

        public string no_of_transfers { get; set; }

        public string installment_units { get; set; }

        public string sub_broker_arn_code { get; set; }

        public string mobile { get; set; }

        public string from_scheme_code { get; set; }

        public string to_date { get; set; }

        public string no_of_withdrawals { get; set; }

        public string reg_status { get; set; }

        public string return_msg { get; set; }

        public string to_scheme_code { get; set; }

        public string filler2 { get; set; }

        public string filler3 { get; set; }

        /// <summary>
        /// trxn_so_order_id and trxn_si_order_id sit beside trxn_order_id, and each of the three is
        /// set independently.
        /// </summary>
        public string trxn_so_order_id { get; set; }

        public string trxn_si_order_id { get; set; }

        public string from_date { get; set; }
    }
}
