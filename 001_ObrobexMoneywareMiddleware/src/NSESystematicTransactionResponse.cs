/*
 * Holds the reply to a systematic transaction on BaseResponse. It carries a list of
 * NSEReturnMessage entries and a single set of identifiers, fund, folio, scheme, amount, status
 * and payment link, plus child responses and service status and response lists. Each list is null
 * until assigned.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class NSESystematicTransactionResponse : BaseResponse
    {
        /// <summary>
        /// Return_Messages and the single return_msg below are set independently, so readers must
        /// not assume one mirrors the other.
        /// </summary>
        public IList<NSEReturnMessage> Return_Messages { get; set; }

        public string unique_no { get; set; }
        public string trxn_no { get; set; }
        public string fund { get; set; }
        public string folio { get; set; }
        public string Scheme { get; set; }
        public string Scheme_Name { get; set; }
        public string amt { get; set; }
        public string status_desc { get; set; }
        public string status_code { get; set; }
        public string Paymentlink { get; set; }
        public string return_msg { get; set; }
        public string PaymentRef_no { get; set; }

        public string iin { get; set; }
        public string cancellation_reason_code { get; set; }

        public List<NSEChildTransResponse> NSEChildTransResponse { get; set; }

        /// <summary>
        /// Each property has the same name as its element type, which C# permits.
        /// </summary>
        public IList<service_status> service_status { get; set; }
        public IList<service_response> service_response { get; set; }
    }
}
