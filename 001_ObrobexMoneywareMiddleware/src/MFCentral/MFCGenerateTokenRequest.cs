/*
 * Supplies username, password and grant_type as lowercase-named strings for a token request.
 */
namespace Obrobex.Moneyware.Middleware.MFCentral
{
    public class MFCGenerateTokenRequest : BaseRequest
    {
        public string username { get; set; }
        public string password { get; set; }
        public string grant_type { get; set; }
    }
}
