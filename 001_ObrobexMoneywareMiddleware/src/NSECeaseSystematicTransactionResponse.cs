/*
 * Cease-request reply: a service status with a return code and a message, plus one row per
 * transaction with its number, reason code, message and status description.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Collections;
namespace Obrobex.Moneyware.Middleware
{
    public class NSECeaseSystematicTransactionResponse : BaseResponse
    {
        
        public service_status_Cease service_status { get; set; }

        

        public IList<service_response_Cease> service_response { get; set; }
    }

    /// <summary>
    /// Also used as the service status type of NSETxnDetailReportResponse, so changing it changes
    /// both replies.
    /// </summary>
    public class service_status_Cease
    {
        
        public string service_return_code { get; set; }
        public string service_msg { get; set; }
    }

    public class service_response_Cease
    {
        public string iin { get; set; }
        public string trxn_no { get; set; }
        public string cancellation_reason_code { get; set; }
        public string return_msg { get; set; }
        public string Status_Desc { get; set; }
    }
}
