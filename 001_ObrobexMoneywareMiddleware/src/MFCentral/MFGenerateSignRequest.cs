/*
 * Wraps one data string for a sign call, whose reply MFGenerateSignResponse holds signature and
 * request.
 */
namespace Obrobex.Moneyware.Middleware.MFCentral
{
    public class MFGenerateSignRequest : BaseRequest
    {
        public string data { get; set; }
    }
}
