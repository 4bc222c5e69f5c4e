/*
 * Carries a request to stop a recurring transaction, naming it by iin and trxn_no together with
 * the cease date and who initiated it. It also holds credentials (password, PasswordKey) and two
 * application identifiers, appln_id and Application_No. All fields are strings and none is
 * validated here.
 */
namespace Obrobex.Moneyware.Middleware.NSE
{
    public class NSECeaseSystematicTransaction : BaseRequest
    {
        public string appln_id { get; set; }
        public string password { get; set; }
        public string broker_code { get; set; }
        public string iin { get; set; }
        public string trxn_no { get; set; }
        public string cease_req_date { get; set; }
        public string initiated_by { get; set; }
        public string nigo_remarks { get; set; }
        public string ceasetrxn_type { get; set; }
        public string trxn_initiator { get; set; }
        public string Application_No { get; set; }
        public string PasswordKey { get; set; }
    }
}
