/*
 * Returns signature and request strings, which MFCGenerateOTPRequest and MFCSatementDocumentReq
 * copy in their constructors, plus an error object.
 */
namespace Obrobex.Moneyware.Middleware.MFCentral
{
    public class MFGenerateSignResponse : BaseResponse
    {
        public string signature { get; set; }
        public string request { get; set; }
        public MFCErrorsRespponse error { get; set; }
    }
}
