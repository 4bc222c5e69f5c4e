/*
 * MFCOTPRequest gathers a token, client reference, investor identifiers, contact details, a date
 * range and request ids. MFCOTPResponse returns a single EncryptData string, which this code keeps
 * opaque.
 */
namespace Obrobex.Moneyware.Middleware.MFCentral
{
    public class MFCOTPRequest : BaseRequest
    {
        public string token { get; set; }
        public string clientRefNo { get; set; }
        public string pan { get; set; }
        public string pekrn { get; set; }
        public string mobile { get; set; }
        public string email { get; set; }
        /// <summary>
        /// Both dates are plain strings. Nothing here checks their format or that fromDate precedes
        /// toDate.
        /// </summary>
        public string fromDate { get; set; }
        public string toDate { get; set; }
        public string requestType { get; set; }
        public string reqId { get; set; }
        public string redirectUrl { get; set; }

    }

    public class MFCOTPResponse : BaseResponse
    {
        public string EncryptData { get; set; }
    }
}
