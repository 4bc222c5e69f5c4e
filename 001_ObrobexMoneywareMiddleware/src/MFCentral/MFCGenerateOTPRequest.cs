/*
 * Both requests are built only from an MFGenerateSignResponse. MFCGenerateOTPRequest copies its
 * signature and request, and MFCSatementDocumentReq copies only request. Neither has a
 * parameterless constructor, and passing null throws.
 */
namespace Obrobex.Moneyware.Middleware.MFCentral
{
    public class MFCGenerateOTPRequest : BaseRequest
    {
        public string signature { get; set; }
        public string request { get; set; }

        public MFCGenerateOTPRequest(MFGenerateSignResponse response)
        {
            signature = response.signature;
            request = response.request;
        }
    }

    public class MFCSatementDocumentReq : BaseRequest
    {
        public string request { get; set; }

        public MFCSatementDocumentReq(MFGenerateSignResponse response)
        {           
            request = response.request;
        }
    }
}
