/*
 * Request with the same thirteen string fields as the transaction rows in the report reply, with
 * only sip_reg_no and SYS_CEASE_AUTH_DATE in swapped order. Nothing here fills or checks them.
 */
#region namespaces

using Newtonsoft.Json;
#endregion

namespace Obrobex.Moneyware.Middleware
{
    public class NSETxnDetailRequest
    {
        public string trxn_status { get; set; }
        public string instrm_no { get; set; }
        public string customer_id { get; set; }
        public string user_trxnno { get; set; }
        public string entry_date { get; set; }
        public string authorized_date_time { get; set; }
        public string trxn_type { get; set; }
        public string SYS_CEASE_AUTH_DATE { get; set; }
        public string sip_reg_no { get; set; }
        public string CEASE_STATUS { get; set; }
        public string REJECTION_DATE { get; set; }
        public string CANCEL_DATE { get; set; }
        public string Remark { get; set; }
    }
}
