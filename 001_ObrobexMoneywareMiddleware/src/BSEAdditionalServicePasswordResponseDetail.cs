/*
 * Returns a password string and a response code on top of BaseResponse.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class BSEAdditionalServicePasswordResponseDetail : BaseResponse
    {
        public string Password { get; set; }
        public string ResponseCode { get; set; }
    }
}
