/*
 * Carries one purchase request as strings on BaseRequest. It holds credential fields and the iin,
 * bank and payment instrument details, mandate and plan schedule fields, and the scheme, amount
 * and reference of the main order. Further orders in the same request go into NSEChildTrans, while
 * trans_count is set separately. Nothing in the class validates, defaults or links fields, so no
 * rule about which fields go with which payment_mode or sub_trxn_type is enforced here.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class NSEPurchaseTransaction : BaseRequest
    {
        public string appln_id { get; set; }
        public string password { get; set; }
        public string broker_code { get; set; }
        public string ria_code { get; set; }
        public string iin { get; set; }
        public string sub_trxn_type { get; set; }
        public string poa { get; set; }
        public string trxn_acceptance { get; set; }
        public string demat_user { get; set; }
        public string dp_id { get; set; }
        public string bank { get; set; }
        public string ac_no { get; set; }
        public string ifsc_code { get; set; }

        public string sub_broker_arn_code { get; set; }
        public string sub_broker_code { get; set; }

        /// <summary>
        /// euin_opted and euin are independent strings; the class doesn't require euin when
        /// euin_opted is set.
        /// </summary>
        public string euin_opted { get; set; }
        public string euin { get; set; }

        public string trxn_execution { get; set; }
        public string remarks { get; set; }

        /// <summary>
        /// payment_mode is free text. The instrm_, billdesk_bank, utr_no and sip_ properties all
        /// exist whatever its value and stay null unless set.
        /// </summary>
        public string payment_mode { get; set; }
        public string billdesk_bank { get; set; }

        public string instrm_bank { get; set; }
        public string instrm_ac_no { get; set; }

        public string instrm_no { get; set; }
        /// <summary>
        /// instrm_amount and amount are separate strings that the class never compares, so an
        /// instrument of "5000" with an amount of "4000" is kept as given.
        /// </summary>
        public string instrm_amount { get; set; }
        public string instrm_date { get; set; }
        public string instrm_branch { get; set; }

        public string instrm_charges { get; set; }
        public string micr { get; set; }
        public string rtgs_code { get; set; }
        public string neft_ifsc { get; set; }
        public string advisory_charge { get; set; }
        public string dd_charge { get; set; }

        public string cheque_deposit_mode { get; set; }
        public string sip_micr_no { get; set; }
        public string sip_bank { get; set; }

        public string sip_branch { get; set; }
        public string sip_acc_no { get; set; }
        public string sip_ac_type { get; set; }
        public string sip_ifsc_code { get; set; }
        public string sip_paymech { get; set; }
        public string debit_amount_type { get; set; }
        public string ach_amt { get; set; }
        public string ach_fromdate { get; set; }
        public string ach_enddate { get; set; }
        /// <summary>
        /// Upper-case name, unlike the other properties; it must be referenced as UMRN.
        /// </summary>
        public string UMRN { get; set; }
        /// <summary>
        /// until_cancelled and ach_enddate are set independently; the class doesn't clear the end
        /// date when until_cancelled is filled.
        /// </summary>
        public string until_cancelled { get; set; }
        public string Return_paymnt_flag { get; set; }
        public string Bank_holder_name { get; set; }
        public string Bank_holder_name1 { get; set; }
        public string Bank_holder_name2 { get; set; }
        public string Client_callback_url { get; set; }

        public string iin_conf_flag { get; set; }
        public string trxn_initiator { get; set; }
        public string utr_no { get; set; }
        public string transfer_date { get; set; }
        public string insurance_enabled { get; set; }
        public string Investor_auth_log { get; set; }
        public string ach_exist { get; set; }

        public string amc { get; set; }
        public string folio { get; set; }
        public string product_code { get; set; }
        public string ft_acc_no { get; set; }

        public string reinvest { get; set; }
        public string amount { get; set; }

        /// <summary>
        /// The sip_ schedule values are text with no format or range check, so a sip_period_day of
        /// "31" or an end date before the start date is kept as set.
        /// </summary>
        public string sip_from_date { get; set; }
        public string sip_end_date { get; set; }
        public string sip_freq { get; set; }
        public string sip_amount { get; set; }
        public string sip_period_day { get; set; }

        public string input_ref_no { get; set; }
        public string perpetual_flag { get; set; }

        /// <summary>
        /// Not derived from NSEChildTrans, so three list entries with trans_count "1" are kept as
        /// they are. The count and the list have to be set together.
        /// </summary>
        public string trans_count { get; set; }

        /// <summary>
        /// Null until assigned; code iterating it must check for null first.
        /// </summary>
        public List<NSEChildTrans> NSEChildTrans { get; set; }

        /// <summary>
        /// PascalCase, unlike the snake_case properties around it, so it must be referenced by this
        /// exact name.
        /// </summary>
        public string BuySellType { get; set; }
    }
}
