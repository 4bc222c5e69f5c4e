/*
 * Token reply whose snake_case property names mirror the incoming keys. expires_in and issued_at
 * stay strings, so no parsing happens here.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class SendSMSAPITokenResponse : BaseResponse
    {
        public string token_type { get; set; }

        public string client_id { get; set; }

        public string access_token { get; set; }

        public string expires_in { get; set; }

        public string issued_at { get; set; }

        public ErrorInfo error_info { get; set; }
    }
}
