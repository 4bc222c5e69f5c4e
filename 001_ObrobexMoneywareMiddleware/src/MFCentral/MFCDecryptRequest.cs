/*
 * Wraps one string in data, filled from the constructor argument. There is no parameterless
 * constructor.
 */
namespace Obrobex.Moneyware.Middleware.MFCentral
{
    public class MFCDecryptRequest : BaseRequest
    {
        public string data { get; set; }
        public MFCDecryptRequest(string res)
        {
            data = res;
        }
    }
}
