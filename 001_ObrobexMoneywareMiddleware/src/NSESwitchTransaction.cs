/*
 * Carries one switch request as strings on BaseRequest. It holds credential and code fields, the
 * iin, broker and EUIN fields, the amc and folio, a source and a target product with their
 * accounts, an amount or units with its type, and reinvest options. Further switch lines go into
 * NSEChildTrans.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class NSESwitchTransaction : BaseRequest
    {
        public string appln_id { get; set; }
        public string password { get; set; }
        public string broker_code { get; set; }

        public string ria_code { get; set; }
        public string iin { get; set; }
        public string poa { get; set; }
        public string trxn_acceptance { get; set; }

        public string dp_id { get; set; }
        public string sub_broker_arn_code { get; set; }
        public string sub_broker_code { get; set; }

        public string euin_opted { get; set; }
        public string euin { get; set; }

        public string trxn_execution { get; set; }
        public string remarks { get; set; }
        public string iin_conf_flag { get; set; }
        public string trxn_initiator { get; set; }
        public string Investor_auth_log { get; set; }

        public string amc { get; set; }
        public string folio { get; set; }

        /// <summary>
        /// Source and target are separate pairs of product code and account; the class doesn't
        /// check that they differ.
        /// </summary>
        public string source_product_code { get; set; }
        public string source_ft_acc_no { get; set; }


        public string target_product_code { get; set; }
        public string target_ft_acc_no { get; set; }

        public string amt_unit_type { get; set; }
        public string amt_unit { get; set; }
        public string all_units { get; set; }

        public string input_ref_no { get; set; }
        public string trans_count { get; set; }
        /// <summary>
        /// reinvest, source_reinvest and target_reinvest are three independent strings; none is
        /// filled from another.
        /// </summary>
        public string reinvest { get; set; }
        public string source_reinvest { get; set; }
        public string target_reinvest { get; set; }

        /// <summary>
        /// Null until assigned, and not linked to trans_count above.
        /// </summary>
        public List<NSEChildTrans> NSEChildTrans { get; set; }

        }
}
