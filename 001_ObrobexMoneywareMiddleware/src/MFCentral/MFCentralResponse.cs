/*
 * Holds a token grant reply: access and refresh tokens, token type and scope. expires_in stays an
 * unparsed string.
 */
namespace Obrobex.Moneyware.Middleware.MFCentral
{
    public class MFCentralResponse : BaseResponse
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        public string refresh_token { get; set; }
        public string expires_in { get; set; }
        public string scope { get; set; }
    }
}
