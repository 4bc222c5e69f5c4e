/*
 * Carries one plan cancellation request on BaseRequest. It names the plan by iin and trxn_no and
 * adds a request date, initiator, remarks, type fields and a reason code, all as strings set
 * independently of one another.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class NSECeaseSIP : BaseRequest
    {
        public string appln_id { get; set; }
        public string password { get; set; }
        public string broker_code { get; set; }
        public string ria_code { get; set; }
        public string iin { get; set; }
        public string trxn_no { get; set; }
        public string cease_req_date { get; set; }
        public string initiated_by { get; set; }
        public string nigo_remarks { get; set; }
        public string ceasetrxn_type { get; set; }

        public string PasswordKey { get; set; }
        /// <summary>
        /// trxn_initiator and rxn_initiator are two distinct properties, so setting one leaves the
        /// other null.
        /// </summary>
        public string trxn_initiator { get; set; }

        public string rxn_initiator { get; set; }
        public string application_no { get; set; }
        public string type { get; set; }

        public string cancellation_reason_code { get; set; }
    }
}
