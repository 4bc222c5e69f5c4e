/*
 * Transaction-detail report reply with three parts. It has a response status string, a service
 * status holding a return code and a message, and a list of transaction rows whose dates, statuses
 * and numbers all stay raw strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Collections;

namespace Obrobex.Moneyware.Middleware
{
    public class NSETxnDetailReportResponse : BaseResponse
    {
        public string response_status { get; set; }

        /// <summary>
        /// Typed as the status class from the cease reply, so both replies share one status shape.
        /// service_status_Txn below has the same two fields.
        /// </summary>
        public service_status_Cease service_status { get; set; }
        public IList<service_response_Txn> service_response { get; set; }
    }

    public class service_status_Txn
    {
        public string service_return_code { get; set; }
        public string service_msg { get; set; }
    }

    public class service_response_Txn
    {
        public string trxn_status { get; set; }
        public string instrm_no { get; set; }
        public string customer_id { get; set; }
        public string user_trxnno { get; set; }
        public string entry_date { get; set; }
        public string authorized_date_time { get; set; }
        public string trxn_type { get; set; }
        public string sip_reg_no { get; set; }
        public string SYS_CEASE_AUTH_DATE { get; set; }
        public string CEASE_STATUS { get; set; }
        public string REJECTION_DATE { get; set; }
        public string CANCEL_DATE { get; set; }
        public string Remark { get; set; }
    }
}
