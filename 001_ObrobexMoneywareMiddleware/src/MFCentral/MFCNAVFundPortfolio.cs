/*
 * Holds the request shapes for checking an OTP or a QR code, both of which carry reqId and
 * clientRefNo. It also holds the OTP-check response, which extends MFCBaseResponse with a
 * signature, a response string and a list of errors.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware.MFCentral
{
	public class MFCValidateOTPReq : BaseRequest
	{
		public string reqId { get; set; }
		public string otpRef { get; set; }
		public string userSubjectReference { get; set; }
		public string clientRefNo { get; set; }
		public string enteredOtp { get; set; }
    }
    public class MFCValidateQRReq : BaseRequest
    {
        public string clientRefNo { get; set; }
        public string reqId { get; set; }
        public string qrCode { get; set; }
    }

    public class MFCValidateOTPRes : MFCBaseResponse
    {
        public string signature { get; set; }
        public string response { get; set; }
        public List<MFCErrorsRespponse> error { get; set; }
    }
}
