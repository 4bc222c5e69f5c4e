/*
 * Carries one redemption request as strings on BaseRequest. It holds credential and code fields,
 * the iin, a payout bank account, confirmation and initiator fields, broker and EUIN fields, and
 * the main line's amc, folio, product, amount or units and reference. Further lines go into
 * NSEChildTrans.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class NSERedemptionTransaction : BaseRequest
    {
        public string appln_id { get; set; }
        public string password { get; set; }
        public string broker_code { get; set; }
        public string ria_code { get; set; }
        public string iin { get; set; }
        public string poa { get; set; }
        public string trxn_acceptance { get; set; }
        public string dp_id { get; set; }
        public string acc_no { get; set; }
        public string bank_name { get; set; }
        public string ifsc_code { get; set; }
        public string remarks { get; set; }
        public string iin_conf_flag { get; set; }
        public string trxn_initiator { get; set; }
        public string Investor_auth_log { get; set; }
        public string amc { get; set; }
        public string folio { get; set; }
        public string product_code { get; set; }
        public string ft_acc_no { get; set; }
        public string amt_unit_type { get; set; }
        public string amt_unit { get; set; }
        /// <summary>
        /// all_units and amt_unit are separate strings, so a value in one does not clear or
        /// override the other.
        /// </summary>
        public string all_units { get; set; }
        public string input_ref_no { get; set; }
        /// <summary>
        /// Set independently of NSEChildTrans; nothing here counts the list entries.
        /// </summary>
        public string trans_count { get; set; }
        public string sub_broker_code { get; set; }
        public string sub_broker_arn { get; set; }

        /// <summary>
        /// sub_broker_code and subbrokercode are two distinct properties; a value set in one is not
        /// seen through the other.
        /// </summary>
        public string subbrokercode { get; set; }

        public string euin_opted { get; set; }
        public string euin { get; set; }

        /// <summary>
        /// Null until assigned; readers must check before iterating.
        /// </summary>
        public List<NSEChildTrans> NSEChildTrans { get; set; }
    }
}
