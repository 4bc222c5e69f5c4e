/*
 * Unlike the other replies here, it derives from MFCBaseResponse. It holds request, OTP and client
 * references, a status description, a raw response string and an error object.
 */
namespace Obrobex.Moneyware.Middleware.MFCentral
{
    public class MFCDecryptResponse : MFCBaseResponse
    {
        public string reqId { get; set; }
        public string otpRef { get; set; }
        public string userSubjectReference { get; set; }
        public string clientRefNo { get; set; }
        public string StatusDesc { get; set; }
        public string response { get; set; }
        public MFCErrorsRespponse error { get; set; }
    }
}
