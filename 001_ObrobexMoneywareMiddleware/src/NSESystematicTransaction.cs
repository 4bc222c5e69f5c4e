/*
 * Carries one systematic transaction request as strings on BaseRequest. It covers credentials and
 * iin, transaction type, mandate and bank fields, scheme, source and target accounts, amount or
 * units, schedule and periodicity, payment instrument fields, a sip_ group, registration fields
 * and buy or sell mode. Many values appear under more than one name, such as acc_no, ac_no and
 * sip_acc_no, or umrn and UMRN. These are separate properties, so code reading one name sees
 * nothing set through another. Further lines go into NSEChildTrans.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class NSESystematicTransaction : BaseRequest
    {
        public string appln_id { get; set; }
        public string password { get; set; }
        public string broker_code { get; set; }
        public string iin { get; set; }
        public string trxn_type { get; set; }

        public string dp_id { get; set; }
        public string euin_opted { get; set; }
        public string euin { get; set; }
        public string sub_brok_arn { get; set; }
        public string trxn_acceptance { get; set; }

        public string sip_paymech { get; set; }
        /// <summary>
        /// One of three account properties here, with ac_no and sip_acc_no; each keeps its own
        /// value.
        /// </summary>
        public string acc_no { get; set; }
        public string bank { get; set; }
        public string branch { get; set; }

        public string acc_type { get; set; }
        public string micr_no { get; set; }
        public string ifsc_code { get; set; }
        public string debit_amt_type { get; set; }
        /// <summary>
        /// Distinct from UMRN further down, because C# names are case-sensitive; setting umrn
        /// leaves UMRN null.
        /// </summary>
        public string umrn { get; set; }

        public string ach_amt { get; set; }
        public string ach_fromdate { get; set; }
        public string ach_enddate { get; set; }
        public string until_cancelled { get; set; }
        public string Bank_holder_name { get; set; }
        public string Bank_holder_name1 { get; set; }
        public string Bank_holder_name2 { get; set; }
        public string insurance_enabled { get; set; }
        public string ach_exist { get; set; }
        /// <summary>
        /// Not derived from NSEChildTrans; the count and the list are set separately.
        /// </summary>
        public string trans_count { get; set; }

        public string amc { get; set; }
        public string folio { get; set; }
        public string product_code { get; set; }
        public string source_ft_acc_no { get; set; }
        public string target_product { get; set; }
        public string target_ft_acc_no { get; set; }
        public string reinvest { get; set; }

        public string amt_unit_type { get; set; }
        public string amt_unit { get; set; }
        /// <summary>
        /// Named all_unit here, while the redemption and switch requests use all_units, so mapping
        /// code must use each class's exact name.
        /// </summary>
        public string all_unit { get; set; }
        /// <summary>
        /// from_date and to_date are separate from sip_from_date and sip_end_date; no date format
        /// or order is checked for either pair.
        /// </summary>
        public string from_date { get; set; }
        public string to_date { get; set; }

        /// <summary>
        /// periodicity, sip_freq, frequency_allowed and frequency_type are four independent
        /// strings, and none is derived from another.
        /// </summary>
        public string periodicity { get; set; }
        public string period_day { get; set; }
        public string input_ref_no { get; set; }
        public string perpetual_flag { get; set; }
        public string source_reinvest { get; set; }
        public string target_reinvest { get; set; }
        public string utr_no { get; set; }

        /// <summary>
        /// Null until assigned; readers must check before iterating.
        /// </summary>
        public List<NSEChildTrans> NSEChildTrans { get; set; }
        public string Return_paymnt_flag { get; set; }
        public string Client_callback_url { get; set; }

        public string sub_broker_code { get; set; }
        public string ria_code { get; set; }
        public string sub_trxn_type { get; set; }
        public string poa { get; set; }
        public string demat_user { get; set; }

        //Payment details:
        public string payment_mode { get; set; }
        /// <summary>
        /// ac_no sits beside acc_no and sip_acc_no above; all three are separate.
        /// </summary>
        public string ac_no { get; set; }
        public string billdesk_bank { get; set; }

        public string instrm_bank { get; set; }
        public string instrm_ac_no { get; set; }

        public string instrm_no { get; set; }
        public string instrm_amount { get; set; }
        public string instrm_date { get; set; }
        public string instrm_branch { get; set; }

        public string micr { get; set; }
        public string rtgs_code { get; set; }
        public string dd_charge { get; set; }

        public string iin_conf_flag { get; set; }
        /// <summary>
        /// amount, amt_unit and sip_amount are separate text values; the class compares none of
        /// them.
        /// </summary>
        public string amount { get; set; }
        
        public string sip_micr_no { get; set; }
        public string sip_bank { get; set; }
        public string sip_branch { get; set; }

        public string sip_acc_no { get; set; }
        public string sip_ac_type { get; set; }
        public string sip_ifsc_code { get; set; }

        /// <summary>
        /// Distinct from debit_amt_type above, so the two can hold different values.
        /// </summary>
        public string debit_amount_type { get; set; }
        public string UMRN { get; set; }
        public string transfer_date { get; set; }
        public string Investor_auth_log { get; set; }

        public string neft_ifsc { get; set; }
        public string advisory_charge { get; set; }
        public string cheque_deposit_mode { get; set; }

        //SIP details: /bse
        public string sip_period_day { get; set; }
        /// <summary>
        /// sip_period_day duplicates period_day in meaning only by name; the two are separate
        /// properties with no link in this class.
        /// </summary>
        public string sip_from_date { get; set; }
        public string sip_end_date { get; set; }
        public string sip_freq { get; set; }
        public string sip_amount { get; set; }
        public string trans_mode { get; set; }
        public string dp_txn_mode { get; set; }

        public string frequency_allowed { get; set; }
        public string status { get; set; }
        public string sip_remarks { get; set; }
        public string installment_no { get; set; }
        public string sip_mandate_id { get; set; }
        public string dpc_flag { get; set; }
        public string first_order_today { get; set; }
        public string primary_holder_mobile { get; set; }
        public string primary_holder_email { get; set; }
        /// <summary>
        /// The five filler properties are plain strings with no meaning given by this class.
        /// </summary>
        public string filler_1 { get; set; }
        public string filler_2 { get; set; }
        public string filler_3 { get; set; }
        public string filler_4 { get; set; }
        public string filler_5 { get; set; }
        /// <summary>
        /// reg_id, reg_status and reg_remark are set independently, with no status checked against
        /// the others.
        /// </summary>
        public string reg_id { get; set; }
        public string reg_status { get; set; }
        public string reg_remark { get; set; }
        public string internal_ref_no { get; set; }

        //Stp details:BSE
        public string buy_sell_type { get; set; }
        /// <summary>
        /// transaction_mode, trans_mode and dp_txn_mode are three separate properties; a value set
        /// in one is not copied to the others.
        /// </summary>
        public string transaction_mode { get; set; }
        public string frequency_type { get; set; }
    }
}
