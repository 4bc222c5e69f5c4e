/*
 * Returns a signature and a response string from the OTP call, both unparsed.
 */
namespace Obrobex.Moneyware.Middleware.MFCentral
{
    public class MFGenerateOTPResponse: BaseResponse
    {
        public string signature { get; set; }
        public string response { get; set; }
    }
}
